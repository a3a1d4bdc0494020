/*
 * Runs a timed fifty-question practice theory test on one page. The questions arrive as JSON from
 * a platform service and are shown one at a time with three answer options, and each answer is
 * marked right or wrong the moment it is tapped. The index `count` and its copy `value.clicks`
 * pick the current entry of `value.theory_psv`, while `ans_para` carries the chosen option key
 * between the click handlers, `check_answer` and the redraw helpers. Each answer is stored both on
 * its question entry (`answered`, `selected_option`) and in the numbered fields of
 * `value.save_theory`, so moving back and forward redraws earlier choices. Correct answers are
 * tallied in `calculate_result`, and 42 or more is reported as a pass; a separate one-hour
 * countdown runs on a device timer.
 */
using Newtonsoft.Json;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Timers;
using Dorretor.Models;
using Dorretor.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OfflineExam : ContentPage
    {
        local_theorytestresult local_dt = new local_theorytestresult();
        /// <summary>
        /// `service` holds the raw JSON text of the question set. `ans_para` holds the option key
        /// of the answer in view, such as "ans_desc_2", and is compared by string equality with
        /// each question's `true_ans`. `question_no` receives the current question's `jpj_ques_no`
        /// each time a question is bound.
        /// </summary>
        string service, ans_para, question_no;
        /// <summary>
        /// `count` is the zero-based index of the question in view and is copied into
        /// `value.clicks` on every move, so the two must stay equal. `train_ans_check` is the
        /// verdict of the most recent `check_answer` call and is read right after that call.
        /// </summary>
        int count; bool train_ans_check;
        /// <summary>
        /// Number of correct answers. It rises by one per correct answer in
        /// `display_instant_result`. Answer buttons are disabled once a question is answered, and
        /// navigation re-enables them only for unanswered questions, so no question is counted
        /// twice through these handlers.
        /// </summary>
        int calculate_result;
        /// <summary>
        /// Sets up the page and starts the test. The question set is fetched and bound only when
        /// `value.theory_psv` is still null; otherwise the existing list is kept and only the timer
        /// is started.
        /// </summary>
        public OfflineExam()
        {
            Title = value.papername_temp;
            // Hides the navigation bar's back button, so moving between questions and leaving the
            // test go through the page's own buttons.
            NavigationPage.SetHasBackButton(this, false);
            // Controls declared in XAML exist only after InitializeComponent, so every line that
            // touches frames, buttons or labels must come after this call.
            InitializeComponent();
            // Setting the shared duration to exactly one hour makes StartCountDown take its branch
            // that counts down from its own one-hour default.
            value.duration = new TimeSpan(1, 0, 0);
            // Nothing is fetched or timed without a connection; the else branch only warns.
            if (CrossConnectivity.Current.IsConnected == true)
            {
                if (value.theory_psv == null)
                {

                    // Fetches the question set as a JSON string through the platform's
                    // IWebReferenceHelper implementation. The call is synchronous, so the
                    // constructor waits for it to return.
                    service = DependencyService.Get<IWebReferenceHelper>().Training_GDL_Question();
                    // A fresh answer record is created with each new set, so the stored answers
                    // q1..q50 never belong to an earlier set.
                    value.save_theory = new theorytestresult();
                    // Each entry supplies the question text, three option texts, `true_ans`, and
                    // the `answered` and `selected_option` values used later. Navigation indexes
                    // the list from 0 to 49, so the set must hold at least fifty entries.
                    value.theory_psv = JsonConvert.DeserializeObject<List<theorytestset_psv>>(service);
                    // `count` is still 0 here, so this sets the shared index to the first
                    // question.
                    value.clicks = count;
                    // Draws question 1 before the controls below are reset to their starting look.
                    bind_img_generate_option_btns();
                    frame1.BackgroundColor = Color.White;
                    frame2.BackgroundColor = Color.White;
                    frame3.BackgroundColor = Color.White;
                    // Option texts start in a darker grey; the redraw helpers switch them to the
                    // lighter #AFAFB0 once an answer is shown.
                    btn_ans1.TextColor = Color.FromHex("#7D7D7D");
                    btn_ans2.TextColor = Color.FromHex("#7D7D7D");
                    btn_ans3.TextColor = Color.FromHex("#7D7D7D");
                    btn_next.IsEnabled = true;
                    // Back is disabled at the first question, which stops `count` from being
                    // stepped below 0.
                    btn_back.IsEnabled = false;
                    btn_back.Image = null;
                }
                // The countdown starts whenever there is a connection, including when an existing
                // question set was kept.
                StartCountDown();
            }
            else
            {
                // Without a connection only this alert appears: no question is bound and no timer
                // starts. The alert is not awaited, so the constructor returns while it is still
                // open.
                DisplayAlert("No Internet Connection", "Please Check Your WiFi Connectivity.",
                "Ok");
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Sends the string "0" under the message name "DisableGesture" through MessagingCenter
            // each time the page appears. What it does depends on whichever subscribers registered
            // for that name.
            MessagingCenter.Send("0", "DisableGesture");

        }

        /// <summary>
        /// Handler for the next/submit button. It clears the marks of the question being left and
        /// advances the index. At index 50 it ends the test; otherwise it binds the new question
        /// and redraws any answer already given to it.
        /// </summary>
        private async void next_question(object sender, EventArgs e)
        {
            // Moving forward always leaves a question behind, so back is enabled and given its
            // image.
            btn_back.IsEnabled = true;
            btn_back.Image = "_back.png";
            lbl_result.IsVisible = false;
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.White;
            // The tick and cross labels belong to the question just left and are hidden before the
            // next one is drawn.
            lbl_btn_ans1.IsVisible = false;
            lbl_btn_ans2.IsVisible = false;
            lbl_btn_ans3.IsVisible = false;
            // Pre-increment leaves `count` and `value.clicks` both holding the new index. Pressing
            // next on question 50 (index 49) gives 50, one past the last entry.
            value.clicks = ++count;
            // Index 50 means all fifty questions were stepped through. This branch shows the
            // result and never reads `value.theory_psv[50]`.
            if (value.clicks == 50)
            {
                btn_next.IsEnabled = false;
                string result;
                if (value.selected_training_language == "English")
                {
	            // The pass mark is 42 correct answers: 42 shows "Pass" and 41 shows "Failed".
	            // Unanswered questions count as wrong, since only correct answers raise
	            // `calculate_result`.
	            if(calculate_result >= 42)
		    {
			result = "Pass";
		    }
		    else
		    {
			result = "Failed";
		    }
                    // The accept button is null and "Close" is the cancel button, so DisplayAlert
                    // resolves to false when it is closed, and the check below then opens SideMenu
                    // modally.
                    var answer = await DisplayAlert("Result", result, null, "Close");
                    if (!answer)
                    {
                        await Navigation.PushModalAsync(new SideMenu());
                    }
                }
                else
                {
	            // Same 42-answer threshold, shown with the non-English labels and button text.
	            if(calculate_result >= 42)
		    {
			result = "Lulus";
		    }
		    else
		    {
			result = "Gagal";
		    }
                    var answer = await DisplayAlert("Keputusan", result, null, "Tutup");
                    if (!answer)
                    {
                        await Navigation.PushModalAsync(new SideMenu());
                    }
                }

            }
            else
            {
                // Order matters here. The question is bound first, then `check_available_ans`
                // reloads `ans_para` for the new `count`. That way the comparison with `true_ans`
                // below uses this question's stored answer, not the one from the question just
                // left.
                bind_img_generate_option_btns();
                check_available_ans();
                // At index 49, the last question, the next button turns into a submit button; the
                // following press reaches index 50 and shows the result.
                if (value.clicks == 49)
                {
                    btn_next.Image = "_submit.png";
                }
                // An answered question keeps its buttons disabled and has its choice redrawn.
                // `load_selected_answer` restores the highlight, then either a tick and cross
                // (wrong) or a tick on a green frame (right) is added.
                if (value.theory_psv[value.clicks].answered == true)
                {
                    load_selected_answer();
                    if (ans_para != value.theory_psv[value.clicks].true_ans)
                    {
                        wrong_result_btn_reset();
                    }
                    else
                    {
                        result_button_ans();
                    }
                }
                else
                {
                    // Unanswered questions get their buttons enabled so that one answer can be
                    // given.
                    btn_ans1.IsEnabled = true;
                    btn_ans2.IsEnabled = true;
                    btn_ans3.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Handler for the back button, mirroring next_question: it steps the index down and
        /// redraws the earlier question. The answer buttons are disabled first and re-enabled only
        /// if that question was never answered.
        /// </summary>
        private void previous_question(object sender, EventArgs e)
        {
            lbl_result.IsVisible = false;
            btn_ans1.IsEnabled = false;
            btn_ans2.IsEnabled = false;
            btn_ans3.IsEnabled = false;
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.White;
            // Pre-decrement keeps `count` and `value.clicks` equal. Back is disabled at index 0,
            // so this handler does not take the index below 0.
            value.clicks = --count;
            // Same order as in next_question: bind the text, then reload `ans_para` for the new
            // index before comparing it with `true_ans`.
            bind_img_generate_option_btns();
            check_available_ans();
            if (value.theory_psv[value.clicks].answered == true)
            {
                // Old marks are cleared before the answered question's marks are redrawn.
                lbl_btn_ans1.IsVisible = false;
                lbl_btn_ans2.IsVisible = false;
                lbl_btn_ans3.IsVisible = false;
                load_selected_answer();
                if (ans_para != value.theory_psv[value.clicks].true_ans)
                {
                    wrong_result_btn_reset();
                }
                else
                {
                    result_button_ans();
                }
                if (value.clicks == 0)
                {
                    btn_back.IsEnabled = false;
                }
                else
                {
                    
                    btn_next.Image = "_next.png";
                }
            }
            else
            {
                btn_ans1.IsEnabled = true;
                btn_ans2.IsEnabled = true;
                btn_ans3.IsEnabled = true;
            }
            // Both end cases are set again after the answered/unanswered split. The first question
            // always ends with back disabled and without its image; any other question gets the
            // plain next image. For example, going from index 49 to 48 swaps "_submit.png" back to
            // "_next.png".
            if (value.clicks == 0)
            {
                btn_back.IsEnabled = false;
                btn_back.Image = null;
            }
            else
            {
                btn_next.Image = "_next.png";
            }
        }

        /// <summary>
        /// Grades `ans_para` against the current question and records it. Case k compares it with
        /// `value.theory_psv[k].true_ans`, sets `train_ans_check`, and stores the choice in field
        /// q(k+1) of `value.save_theory`; count 7, for example, writes q8. A `count` outside 0–49
        /// matches no case, so `train_ans_check` keeps its earlier value and nothing is stored.
        /// </summary>
        public void check_answer()
        {
            // Switches on `count`, not `value.clicks`, so the two must be equal whenever this
            // runs.
            switch (count)
            {
                // Every case has the same shape. Only the list index and the q field change, and
                // the field number is always one higher than the index.
                case 0:
                    if (ans_para == value.theory_psv[0].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q1 = ans_para;
                    break;
                case 1:
                    if (ans_para == value.theory_psv[1].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q2 = ans_para;
                    break;
                case 2:
                    if (ans_para == value.theory_psv[2].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q3 = ans_para;
                    break;
                case 3:
                    if (ans_para == value.theory_psv[3].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q4 = ans_para;
                    break;
                case 4:
                    if (ans_para == value.theory_psv[4].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q5 = ans_para;
                    break;
                case 5:
                    if (ans_para == value.theory_psv[5].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q6 = ans_para;
                    break;
                case 6:
                    if (ans_para == value.theory_psv[6].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q7 = ans_para;
                    break;
                case 7:
                    if (ans_para == value.theory_psv[7].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q8 = ans_para;
                    break;
                case 8:
                    if (ans_para == value.theory_psv[8].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q9 = ans_para;
                    break;
                case 9:
                    if (ans_para == value.theory_psv[9].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q10 = ans_para;
                    break;
                case 10:
                    if (ans_para == value.theory_psv[10].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q11 = ans_para;
                    break;
                case 11:
                    if (ans_para == value.theory_psv[11].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q12 = ans_para;
                    break;
                case 12:
                    if (ans_para == value.theory_psv[12].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q13 = ans_para;
                    break;
                case 13:
                    if (ans_para == value.theory_psv[13].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q14 = ans_para;
                    break;
                case 14:
                    if (ans_para == value.theory_psv[14].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q15 = ans_para;
                    break;
                case 15:
                    if (ans_para == value.theory_psv[15].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q16 = ans_para;
                    break;
                case 16:
                    if (ans_para == value.theory_psv[16].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q17 = ans_para;
                    break;
                case 17:
                    if (ans_para == value.theory_psv[17].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q18 = ans_para;
                    break;
                case 18:
                    if (ans_para == value.theory_psv[18].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q19 = ans_para;
                    break;
                case 19:
                    if (ans_para == value.theory_psv[19].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q20 = ans_para;
                    break;
                case 20:
                    if (ans_para == value.theory_psv[20].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q21 = ans_para;
                    break;
                case 21:
                    if (ans_para == value.theory_psv[21].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q22 = ans_para;
                    break;
                case 22:
                    if (ans_para == value.theory_psv[22].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q23 = ans_para;
                    break;
                case 23:
                    if (ans_para == value.theory_psv[23].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q24 = ans_para;
                    break;
                case 24:
                    if (ans_para == value.theory_psv[24].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q25 = ans_para;
                    break;
                case 25:
                    if (ans_para == value.theory_psv[25].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q26 = ans_para;
                    break;
                case 26:
                    if (ans_para == value.theory_psv[26].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q27 = ans_para;
                    break;
                case 27:
                    if (ans_para == value.theory_psv[27].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q28 = ans_para;
                    break;
                case 28:
                    if (ans_para == value.theory_psv[28].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q29 = ans_para;
                    break;
                case 29:
                    if (ans_para == value.theory_psv[29].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q30 = ans_para;
                    break;
                case 30:
                    if (ans_para == value.theory_psv[30].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q31 = ans_para;
                    break;
                case 31:
                    if (ans_para == value.theory_psv[31].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q32 = ans_para;
                    break;
                case 32:
                    if (ans_para == value.theory_psv[32].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q33 = ans_para;
                    break;
                case 33:
                    if (ans_para == value.theory_psv[33].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q34 = ans_para;
                    break;
                case 34:
                    if (ans_para == value.theory_psv[34].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q35 = ans_para;
                    break;
                case 35:
                    if (ans_para == value.theory_psv[35].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q36 = ans_para;
                    break;
                case 36:
                    if (ans_para == value.theory_psv[36].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q37 = ans_para;
                    break;
                case 37:
                    if (ans_para == value.theory_psv[37].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q38 = ans_para;
                    break;
                case 38:
                    if (ans_para == value.theory_psv[38].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q39 = ans_para;
                    break;
                case 39:
                    if (ans_para == value.theory_psv[39].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q40 = ans_para;
                    break;
                case 40:
                    if (ans_para == value.theory_psv[40].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q41 = ans_para;
                    break;
                case 41:
                    if (ans_para == value.theory_psv[41].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q42 = ans_para;
                    break;
                case 42:
                    if (ans_para == value.theory_psv[42].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q43 = ans_para;
                    break;
                case 43:
                    if (ans_para == value.theory_psv[43].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q44 = ans_para;
                    break;
                case 44:
                    if (ans_para == value.theory_psv[44].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q45 = ans_para;
                    break;
                case 45:
                    if (ans_para == value.theory_psv[45].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q46 = ans_para;
                    break;
                case 46:
                    if (ans_para == value.theory_psv[46].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q47 = ans_para;
                    break;
                case 47:
                    if (ans_para == value.theory_psv[47].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q48 = ans_para;
                    break;
                case 48:
                    if (ans_para == value.theory_psv[48].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q49 = ans_para;
                    break;
                // Last question: index 49 is stored in q50, the highest numbered field.
                case 49:
                    if (ans_para == value.theory_psv[49].true_ans)
                    {
                        train_ans_check = true;
                    }
                    else
                    {
                        train_ans_check = false;
                    }
                    value.save_theory.q50 = ans_para;
                    break;
            }
        }

        /// <summary>
        /// Handles a tap on the first option. It highlights its frame in light blue, sets
        /// `ans_para` to "ans_desc_1" and records "btn1" on the current question, then grades the
        /// answer. `ans_para` must be set before `display_instant_result`, which reads it through
        /// `check_answer`.
        /// </summary>
        private void btn_option1_click(object sender, EventArgs e)
        {
            frame1.BackgroundColor = Color.FromHex("#ACFAFF");
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.White;
            ans_para = "ans_desc_1";
            // `selected_option` is what `load_selected_answer` uses to re-highlight this frame
            // when the question is revisited.
            value.theory_psv[value.clicks].selected_option = "btn1";
            display_instant_result();
        }

        /// <summary>
        /// Same as the first-option handler, for option 2: key "ans_desc_2", record "btn2", second
        /// frame highlighted.
        /// </summary>
        private void btn_option2_click(object sender, EventArgs e)
        {
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.FromHex("#ACFAFF");
            frame3.BackgroundColor = Color.White;
            ans_para = "ans_desc_2";
            value.theory_psv[value.clicks].selected_option = "btn2";
            display_instant_result();
        }

        /// <summary>
        /// Same as the first-option handler, for option 3: key "ans_desc_3", record "btn3", third
        /// frame highlighted.
        /// </summary>
        private void btn_option3_click(object sender, EventArgs e)
        {
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.FromHex("#ACFAFF");
            ans_para = "ans_desc_3";
            value.theory_psv[value.clicks].selected_option = "btn3";
            display_instant_result();
        }

        /// <summary>
        /// Reloads `ans_para` from the answer stored for the current `count`, reversing the mapping
        /// in `check_answer`: index k reads q(k+1). For a question not yet answered, `ans_para`
        /// gets whatever that field holds, which is why callers test `answered` before comparing
        /// it.
        /// </summary>
        public void check_available_ans()
        {
            switch (count)
            {
                case 0:
                    ans_para = value.save_theory.q1;
                    break;
                case 1:
                    ans_para = value.save_theory.q2;
                    break;
                case 2:
                    ans_para = value.save_theory.q3;
                    break;
                case 3:
                    ans_para = value.save_theory.q4;
                    break;
                case 4:
                    ans_para = value.save_theory.q5;
                    break;
                case 5:
                    ans_para = value.save_theory.q6;
                    break;
                case 6:
                    ans_para = value.save_theory.q7;
                    break;
                case 7:
                    ans_para = value.save_theory.q8;
                    break;
                case 8:
                    ans_para = value.save_theory.q9;
                    break;
                case 9:
                    ans_para = value.save_theory.q10;
                    break;
                case 10:
                    ans_para = value.save_theory.q11;
                    break;
                case 11:
                    ans_para = value.save_theory.q12;
                    break;
                case 12:
                    ans_para = value.save_theory.q13;
                    break;
                case 13:
                    ans_para = value.save_theory.q14;
                    break;
                case 14:
                    ans_para = value.save_theory.q15;
                    break;
                case 15:
                    ans_para = value.save_theory.q16;
                    break;
                case 16:
                    ans_para = value.save_theory.q17;
                    break;
                case 17:
                    ans_para = value.save_theory.q18;
                    break;
                case 18:
                    ans_para = value.save_theory.q19;
                    break;
                case 19:
                    ans_para = value.save_theory.q20;
                    break;
                case 20:
                    ans_para = value.save_theory.q21;
                    break;
                case 21:
                    ans_para = value.save_theory.q22;
                    break;
                case 22:
                    ans_para = value.save_theory.q23;
                    break;
                case 23:
                    ans_para = value.save_theory.q24;
                    break;
                case 24:
                    ans_para = value.save_theory.q25;
                    break;
                case 25:
                    ans_para = value.save_theory.q26;
                    break;
                case 26:
                    ans_para = value.save_theory.q27;
                    break;
                case 27:
                    ans_para = value.save_theory.q28;
                    break;
                case 28:
                    ans_para = value.save_theory.q29;
                    break;
                case 29:
                    ans_para = value.save_theory.q30;
                    break;
                case 30:
                    ans_para = value.save_theory.q31;
                    break;
                case 31:
                    ans_para = value.save_theory.q32;
                    break;
                case 32:
                    ans_para = value.save_theory.q33;
                    break;
                case 33:
                    ans_para = value.save_theory.q34;
                    break;
                case 34:
                    ans_para = value.save_theory.q35;
                    break;
                case 35:
                    ans_para = value.save_theory.q36;
                    break;
                case 36:
                    ans_para = value.save_theory.q37;
                    break;
                case 37:
                    ans_para = value.save_theory.q38;
                    break;
                case 38:
                    ans_para = value.save_theory.q39;
                    break;
                case 39:
                    ans_para = value.save_theory.q40;
                    break;
                case 40:
                    ans_para = value.save_theory.q41;
                    break;
                case 41:
                    ans_para = value.save_theory.q42;
                    break;
                case 42:
                    ans_para = value.save_theory.q43;
                    break;
                case 43:
                    ans_para = value.save_theory.q44;
                    break;
                case 44:
                    ans_para = value.save_theory.q45;
                    break;
                case 45:
                    ans_para = value.save_theory.q46;
                    break;
                case 46:
                    ans_para = value.save_theory.q47;
                    break;
                case 47:
                    ans_para = value.save_theory.q48;
                    break;
                case 48:
                    ans_para = value.save_theory.q49;
                    break;
                case 49:
                    ans_para = value.save_theory.q50;
                    break;
            }
        }

        /// <summary>
        /// Redraws a revisited question that was answered correctly. It greys all option texts and,
        /// only when `ans_para` equals the current `true_ans`, puts a green tick and a light green
        /// frame on that option. The key "ans_desc_N" or "ans_pic_N" selects option N. When the
        /// outer check fails, only the text colour changes.
        /// </summary>
        public void result_button_ans()
        {
            btn_ans1.TextColor = Color.FromHex("#AFAFB0");
            btn_ans2.TextColor = Color.FromHex("#AFAFB0");
            btn_ans3.TextColor = Color.FromHex("#AFAFB0");
            if (ans_para == value.theory_psv[value.clicks].true_ans)
            {
                if (ans_para == "ans_desc_1" || ans_para == "ans_pic_1")
                {
                    lbl_btn_ans1.Text = "✓";
                    lbl_btn_ans1.IsVisible = true;
                    lbl_btn_ans1.TextColor = Color.Green;
                    lbl_btn_ans1.FontSize = 16;
                    // Either outcome of this test gives the first frame light green and the other
                    // two white.
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == ""
                        || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.FromHex("#CFFFAC");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.FromHex("#CFFFAC");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_2" || ans_para == "ans_pic_2")
                {
                    lbl_btn_ans2.Text = "✓";
                    lbl_btn_ans2.IsVisible = true;
                    lbl_btn_ans2.TextColor = Color.Green;
                    lbl_btn_ans2.FontSize = 16;
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == ""
                        || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#CFFFAC");
                        frame3.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#CFFFAC");
                        frame3.BackgroundColor = Color.White;
                    }
                }
                else if(ans_para == "ans_desc_3" || ans_para == "ans_pic_3")
                {
                    lbl_btn_ans3.Text = "✓";
                    lbl_btn_ans3.IsVisible = true;
                    lbl_btn_ans3.TextColor = Color.Green;
                    lbl_btn_ans3.FontSize = 16;
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == ""
                        || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#CFFFAC");
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#CFFFAC");
                    }
                }
                else
                {
                    // A matching key that names none of options 1–3 leaves all three frames white.
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == ""
                        || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Redraws a revisited question that was answered wrongly. A green tick marks the option
        /// named by `true_ans`, and a smaller red cross marks the option held in `ans_para`. Ticks
        /// are drawn first, so a cross on the same option would replace the tick; callers use this
        /// only when the two keys differ.
        /// </summary>
        public void wrong_result_btn_reset()
        {
            btn_ans1.TextColor = Color.FromHex("#AFAFB0");
            btn_ans2.TextColor = Color.FromHex("#AFAFB0");
            btn_ans3.TextColor = Color.FromHex("#AFAFB0");
            var true_ans_para = value.theory_psv[value.clicks].true_ans;
            if (true_ans_para == "ans_desc_1" || true_ans_para == "ans_pic_1")
            {
                lbl_btn_ans1.Text = "✓";
                lbl_btn_ans1.IsVisible = true;
                lbl_btn_ans1.TextColor = Color.Green;
                lbl_btn_ans1.FontSize = 16;
            }
            else if (true_ans_para == "ans_desc_2" || true_ans_para == "ans_pic_2")
            {
                lbl_btn_ans2.Text = "✓";
                lbl_btn_ans2.IsVisible = true;
                lbl_btn_ans2.TextColor = Color.Green;
                lbl_btn_ans2.FontSize = 16;
            }
            else if(true_ans_para == "ans_desc_3" || true_ans_para == "ans_pic_3")
            {
                lbl_btn_ans3.Text = "✓";
                lbl_btn_ans3.IsVisible = true;
                lbl_btn_ans3.TextColor = Color.Green;
                lbl_btn_ans3.FontSize = 16;
            }
            // Crosses are drawn only for "ans_desc_N" keys, which are the only values the option
            // click handlers put in `ans_para`.
            if (ans_para == "ans_desc_1")
            {
                lbl_btn_ans1.Text = "❌";
                lbl_btn_ans1.IsVisible = true;
                lbl_btn_ans1.TextColor = Color.Red;
                lbl_btn_ans1.FontSize = 9;
            }
            else if (ans_para == "ans_desc_2")
            {
                lbl_btn_ans2.Text = "❌";
                lbl_btn_ans2.IsVisible = true;
                lbl_btn_ans2.TextColor = Color.Red;
                lbl_btn_ans2.FontSize = 9;
            }
            else if (ans_para == "ans_desc_3")
            {
                lbl_btn_ans3.Text = "❌";
                lbl_btn_ans3.IsVisible = true;
                lbl_btn_ans3.TextColor = Color.Red;
                lbl_btn_ans3.FontSize = 9;
            }
        }

        /// <summary>
        /// Restores the light-blue highlight of the chosen option from `selected_option`. "btn1" or
        /// "pic1" lights frame 1, "btn2" or "pic2" frame 2, and "btn3" frame 3. The final else
        /// sends every other value, including null, to frame 3. It only adds a highlight; both
        /// navigation handlers reset all frames to white before calling it.
        /// </summary>
        public void load_selected_answer()
        {
            btn_ans1.TextColor = Color.FromHex("#AFAFB0");
            btn_ans2.TextColor = Color.FromHex("#AFAFB0");
            btn_ans3.TextColor = Color.FromHex("#AFAFB0");
            if (value.theory_psv[value.clicks].selected_option == "btn1")
            {
                frame1.BackgroundColor = Color.FromHex("#ACFAFF");
            }
            else if (value.theory_psv[value.clicks].selected_option == "btn2")
            {
                frame2.BackgroundColor = Color.FromHex("#ACFAFF");
            }
            else if(value.theory_psv[value.clicks].selected_option == "btn3")
            {
                frame3.BackgroundColor = Color.FromHex("#ACFAFF");
            }
            else if (value.theory_psv[value.clicks].selected_option == "pic1")
            {
                frame1.BackgroundColor = Color.FromHex("#ACFAFF");
            }
            else if (value.theory_psv[value.clicks].selected_option == "pic2")
            {
                frame2.BackgroundColor = Color.FromHex("#ACFAFF");
            }
            else
            {
                frame3.BackgroundColor = Color.FromHex("#ACFAFF");
            }
        }

        /// <summary>
        /// Shows the question at `value.clicks`: number label, question text and three option
        /// texts. It sets only display properties and leaves answer state alone, so the navigation
        /// handlers run it before the answer-restoring helpers.
        /// </summary>
        public void bind_img_generate_option_btns()
        {
            var question = value.theory_psv[value.clicks];
            if (value.selected_training_language == "English")
            {
                // The label is one-based: index 0 shows "Question 1" and index 49 shows "Question
                // 50".
                lbl_question_no.Text = "Question " + (value.clicks + 1);
            }
            else
            {
                lbl_question_no.Text = "Soalan " + (value.clicks + 1);
            }
            question_no = question.jpj_ques_no;
            // Strips simple markup from the stored text. <br> becomes a line break; </br>, <b>,
            // </b>, <i> and </i> are removed; curly single quotes become straight ones. For
            // example, "Stop<br><b>here</b>" becomes "Stop", a newline, then "here". Replace is
            // called on each text, so none of them may be null.
            lbl_question.Text = question.ques_desc.Replace("<br>", Environment.NewLine).Replace("</br>", "").Replace("<b>", "").Replace("</b>", "").Replace("‘", "'").Replace("’", "'").Replace("<i>", "").Replace("</i>", "");
            btn_ans1.Text = question.ans_desc_1.Replace("<br>", Environment.NewLine).Replace("</br>", "").Replace("<b>", "").Replace("</b>", "").Replace("‘", "'").Replace("’", "'").Replace("<i>", "").Replace("</i>", "");
            btn_ans2.Text = question.ans_desc_2.Replace("<br>", Environment.NewLine).Replace("</br>", "").Replace("<b>", "").Replace("</b>", "").Replace("‘", "'").Replace("’", "'").Replace("<i>", "").Replace("</i>", "");
            btn_ans3.Text = question.ans_desc_3.Replace("<br>", Environment.NewLine).Replace("</br>", "").Replace("<b>", "").Replace("</b>", "").Replace("‘", "'").Replace("’", "'").Replace("<i>", "").Replace("</i>", "");
            // If any one of the three descriptions is empty, all three option buttons are hidden,
            // not just the empty one.
            if (question.ans_desc_1 == "" || question.ans_desc_2 == ""
                || question.ans_desc_3 == "")
            {
                btn_ans1.IsVisible = false;
                btn_ans2.IsVisible = false;
                btn_ans3.IsVisible = false;
            }
            else
            {
                btn_ans1.IsVisible = true;
                btn_ans2.IsVisible = true;
                btn_ans3.IsVisible = true;
            }
        }

        /// <summary>
        /// Grades the option just tapped and shows the outcome at once. `check_answer` must run
        /// first, because it sets `train_ans_check` and stores the choice. A correct answer gets a
        /// green tick and a light green frame on the right option and raises `calculate_result`. A
        /// wrong one shows the tick on the right option and a red cross on the chosen one, keeping
        /// the light-blue highlight the click handler set.
        /// </summary>
        public void display_instant_result()
        {
            btn_ans1.TextColor = Color.FromHex("#AFAFB0");
            btn_ans2.TextColor = Color.FromHex("#AFAFB0");
            btn_ans3.TextColor = Color.FromHex("#AFAFB0");
            check_answer();
            var ans = value.theory_psv[value.clicks].true_ans;
            // Setting `answered` is what later makes navigation redraw this question instead of
            // re-enabling its buttons.
            value.theory_psv[value.clicks].answered = true;
            if (train_ans_check == true)
            {
                if (ans == "ans_desc_1" || ans == "ans_pic_1")
                {
                    lbl_btn_ans1.Text = "✓";
                    lbl_btn_ans1.IsVisible = true;
                    lbl_btn_ans1.TextColor = Color.Green;
                    lbl_btn_ans1.FontSize = 16;
                    frame1.BackgroundColor = Color.FromHex("#CFFFAC");
                }
                else if (ans == "ans_desc_2" || ans == "ans_pic_2")
                {
                    lbl_btn_ans2.Text = "✓";
                    lbl_btn_ans2.IsVisible = true;
                    lbl_btn_ans2.TextColor = Color.Green;
                    lbl_btn_ans2.FontSize = 16;
                    frame2.BackgroundColor = Color.FromHex("#CFFFAC");
                }
                else if (ans == "ans_desc_3" || ans == "ans_pic_3")
                {
                    lbl_btn_ans3.Text = "✓";
                    lbl_btn_ans3.IsVisible = true;
                    lbl_btn_ans3.TextColor = Color.Green;
                    lbl_btn_ans3.FontSize = 16;
                    frame3.BackgroundColor = Color.FromHex("#CFFFAC");
                }
                // The tally rises only here, and only once per question, because the option
                // buttons are disabled at the end of this method.
                calculate_result++;
            }
            else
            {
                if (ans == "ans_desc_1" || ans == "ans_pic_1")
                {
                    lbl_btn_ans1.Text = "✓";
                    lbl_btn_ans1.IsVisible = true;
                    lbl_btn_ans1.TextColor = Color.Green;
                    lbl_btn_ans1.FontSize = 16;
                }
                else if (ans == "ans_desc_2" || ans == "ans_pic_2")
                {
                    lbl_btn_ans2.Text = "✓";
                    lbl_btn_ans2.IsVisible = true;
                    lbl_btn_ans2.TextColor = Color.Green;
                    lbl_btn_ans2.FontSize = 16;
                }
                else if (ans == "ans_desc_3" || ans == "ans_pic_3")
                {
                    lbl_btn_ans3.Text = "✓";
                    lbl_btn_ans3.IsVisible = true;
                    lbl_btn_ans3.TextColor = Color.Green;
                    lbl_btn_ans3.FontSize = 16;
                }
                if (ans_para == "ans_desc_1")
                {
                    lbl_btn_ans1.Text = "❌";
                    lbl_btn_ans1.IsVisible = true;
                    lbl_btn_ans1.TextColor = Color.Red;
                    lbl_btn_ans1.FontSize = 9;
                }
                else if (ans_para == "ans_desc_2")
                {
                    lbl_btn_ans2.Text = "❌";
                    lbl_btn_ans2.IsVisible = true;
                    lbl_btn_ans2.TextColor = Color.Red;
                    lbl_btn_ans2.FontSize = 9;
                }
                else if (ans_para == "ans_desc_3")
                {
                    lbl_btn_ans3.Text = "❌";
                    lbl_btn_ans3.IsVisible = true;
                    lbl_btn_ans3.TextColor = Color.Red;
                    lbl_btn_ans3.FontSize = 9;
                }
            }
            // Disabling the options stops a second tap from grading the same question again and
            // raising the tally twice.
            btn_ans1.IsEnabled = false;
            btn_ans2.IsEnabled = false;
            btn_ans3.IsEnabled = false;
        }

        /// <summary>
        /// Starts a one-second repeating device timer that counts down and writes the time left to
        /// `lbl_timer` as mm:ss. The callback returns true to keep the timer running and false to
        /// stop it, after showing an alert, once minutes and seconds both reach zero. If
        /// `value.duration` differs from one hour the countdown starts from it; otherwise it starts
        /// from the one-hour default.
        /// </summary>
        private void StartCountDown()
        {
            TimeSpan countDownTimeSpan = new TimeSpan(1, 0, 0);
            TimeSpan substractionTimeSpan = new TimeSpan(0, 0, 1);

            // Only exceptions raised while scheduling are caught here. The callback runs on later
            // ticks, after this method has returned, so errors inside it fall outside this try.
            try
            {
                // The constructor sets `value.duration` to one hour just before calling this, so
                // on that path the else branch is taken.
                if (value.duration != countDownTimeSpan)
                {
                    countDownTimeSpan = value.duration;
                    // The lambda captures the local `countDownTimeSpan`, so every tick subtracts
                    // from the same variable. When time runs out the callback only shows the
                    // alert; it changes no question, button or result.
                    Device.StartTimer(substractionTimeSpan, () =>
                    {
                        countDownTimeSpan = countDownTimeSpan.Subtract(substractionTimeSpan);
                        // TimeSpan.ToString gives hh:mm:ss text, which Convert.ToDateTime reads as
                        // a time of day so that it can be formatted as mm:ss. After the first
                        // tick, 01:00:00 becomes 00:59:59 and the label shows 59:59.
                        DateTime dateTime = Convert.ToDateTime(countDownTimeSpan.ToString());
                        lbl_timer.Text = dateTime.ToString("mm:ss");
                        // Starting from one hour, this first holds after 3600 ticks, at 00:00:00.
                        if (countDownTimeSpan.Minutes == 0 && countDownTimeSpan.Seconds == 0)
                        {
                            DisplayAlert("Amaran", "Masa Tamat", "Ok");
                            return false;
                        }
                        return true;
                    });
                }
                else
                {
                    // Same callback as above, counting down from the one-hour default.
                    Device.StartTimer(substractionTimeSpan, () =>
                    {
                        countDownTimeSpan = countDownTimeSpan.Subtract(substractionTimeSpan);
                        DateTime dateTime = Convert.ToDateTime(countDownTimeSpan.ToString());
                        lbl_timer.Text = dateTime.ToString("mm:ss");
                        if (countDownTimeSpan.Minutes == 0 && countDownTimeSpan.Seconds == 0)
                        {
                            DisplayAlert("Amaran", "Masa Tamat", "Ok");
                            return false;
                        }
                        return true;
                    });
                }
            }
            catch { }
        }

        /// <summary>
        /// Handler that ends the session from the page. It shows a busy indicator, reports pass or
        /// fail on the same 42-correct threshold, and opens SideMenu modally once the alert is
        /// closed. It always uses the non-English labels, whatever language is selected.
        /// </summary>
        private async void BackToHome(object sender, EventArgs e)
        {
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            string result;
            if(calculate_result >= 42)
	    {
		result = "Lulus";
	    }
	    else
	    {
		result = "Gagal";
	    }
            var answer = await DisplayAlert("Keputusan", result, null, "Tutup");
            if (!answer)
            {
                // The indicator is hidden only after the alert resolves to false, which with a
                // null accept button is the closing tap.
                activity_indicator.IsVisible = false;
                activity_indicator.IsRunning = false;
                frame_indicator.IsVisible = false;
                await Navigation.PushModalAsync(new SideMenu());

            }
        }
    }
}
