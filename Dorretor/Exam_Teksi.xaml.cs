/*
 * Runs one taxi theory exam attempt as a page. It reads and writes its state through the shared
 * static `value` object: the question list, the current position `value.clicks`, and the attempt
 * record `value.save_local_theory`, which is saved to the local database. The constructor calls
 * Check_Category and then uses `value.timer` and `value.clicks` to set up the countdown and the
 * next button. Check_Category takes one of three paths. If no question list is held yet, it
 * fetches one from the web helper, either as a new set or together with the answers of the held
 * record. If a list is held, it returns to the stored position, and when offline it does the same
 * as returning. bind_ans_history copies sixty answer fields and sixty bookmark fields from the
 * first loaded record onto the record being saved.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Dorretor.Models;
using Dorretor.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Exam_Teksi : ContentPage
    {
        /// <summary>
        /// Raw JSON text returned by the web helper; it is deserialized into value.theory_psv right
        /// after the fetch.
        /// </summary>
        string service;
        local_theorytestresult local_dt = new local_theorytestresult();
        string ans_para, question_no;
        /// <summary>
        /// Index of the current question, from 0 to 59 for sixty questions. Check_Category sets it
        /// to 0 for a newly fetched set or copies it from value.clicks when returning, and writes
        /// it back to value.clicks.
        /// </summary>
        int count = new int();
        /// <summary>
        /// Bookmark flag for the current question, read at the end of the constructor to pick the
        /// flag icon. It starts false, so the icon is _bookmark.png unless something sets it first.
        /// </summary>
        bool check = new bool();
        /// <summary>
        /// Builds the page from shared state: the title comes from value.papername_temp and the
        /// navigation bar back button is hidden.
        /// </summary>
        public Exam_Teksi()
        {
            Title = value.papername_temp;
            NavigationPage.SetHasBackButton(this, false);
            InitializeComponent();

            // Check_Category is async void and not awaited, so it runs synchronously up to its
            // first await (the database save or an alert). The question binding and the
            // value.clicks update are therefore done before the checks below, while the save may
            // still be pending. value.clicks counts from 0, so 59 is the sixtieth and last
            // question, where the next button shows the submit image.
            try
            {
                //START AUTOMATICALLY
                Check_Category();

                //CHECK TIMER ON OR OFF
                if (value.timer == true)
                {
                    // The timer label is shown and StartCountDown is started only when value.timer
                    // is true; otherwise the label stays hidden.
                    lbl_timer.IsVisible = true;
                    StartCountDown();
                }
                else lbl_timer.IsVisible = false;

                //INDICATE FINISH IN LAST QUESTION
                if (value.clicks == 59) { btn_next.Image = "_submit.png"; }

                //INDICATE BOOKMARK STATUS IN MENU
                if (check != true) btn_flag.Icon = "_bookmark.png";
                else btn_flag.Icon = "_bookmarked.png";
            }
            catch
            {
                // Whatever the exception, the user sees the same connection warning, in Malay when
                // the picked exam language is Malay and in English otherwise. The alert is not
                // awaited, so the constructor returns while it is still open.
                if (value.exam_language_pick == "Malay")
                {
                    DisplayAlert("Amaran", "Sila Semak Sambungan Internet  ", "Okey");

                }
                else
                {
                    DisplayAlert("Warning", "Please check your internet connection.", "Ok");
                }

            }
        }

        /// <summary>
        /// Each time this page appears, it turns off the swipe gesture of the app's SideMenu main
        /// page.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            (Application.Current.MainPage as SideMenu).IsGestureEnabled = false;
        }

        //CHECK VIA CATEGORY
        async void Check_Category()
        {
            // The path depends on connectivity, on value.exam_category, and on whether
            // value.theory_psv already holds a question list. Any exception on any path, including
            // a failed web call or JSON parse, ends in the connection warning. While online, a
            // category other than teksi does nothing.
            try
            {
                // When offline, the else branch at the end reuses what is already in the shared
                // state and makes no web helper call.
                if (CrossConnectivity.Current.IsConnected)
                {
                    //TEKSI
                    if (value.exam_category == "teksi")
                    {
                        //NEW
                        if (value.theory_psv == null)
                        {
                            // A null value.theory_psv means no question list is held, so a set is
                            // fetched and the position restarts at the first question (count 0).
                            value.isNew = true;
                            //BACK BUTTON
                            count = 0;

                            //LANGUAGE 
                            if (value.loaded_language == "" && value.exam_language_pick == "Malay")
                            {
                                // An empty loaded_language with Malay picked starts a new attempt:
                                // a new record with a UTC start time, no booking id, and
                                // existing_record false. DecreaseCredit is then called with the
                                // student's IC and id. Any other combination, including an empty
                                // loaded_language with English picked, takes the else branch.
                                service = DependencyService.Get<IWebReferenceHelper>().Teksi_Question();
                                value.save_local_theory = new local_theorytestresult();
                                value.save_local_theory.start_time = DateTime.Now.ToUniversalTime();
                                value.bookingid = null;
                                value.existing_record = false; // save new answer creatiion
                                DependencyService.Get<IWebReferenceHelper>().DecreaseCredit(value.student.stu_ic, value.student.id.ToString());
                            }

                            //LOAD SET QUESTION
                            else
                            {
                                // Sends the held save_local_theory record as JSON to
                                // Load_Teksi_Question_Answer. If that record is null, the
                                // serialized text is the JSON literal null.
                                value.clicks = count;
                                //SEND SIGNAL TO LOAD ANSWER

                                string answerstr = JsonConvert.SerializeObject(value.save_local_theory);
                                service = DependencyService.Get<IWebReferenceHelper>().Load_Teksi_Question_Answer(answerstr);
                            }


                            // Both branches must leave JSON for a list of theorytestset_psv in
                            // service. A parse failure throws into the catch at the end, which
                            // shows the connection warning.
                            value.theory_psv = JsonConvert.DeserializeObject<List<theorytestset_psv>>(service);

                            // Sets value.clicks to 0 so that every later read of the position,
                            // including the constructor's last-question check, starts at the first
                            // question.
                            value.clicks = count;

                            //BIND TEXT IMAGE QUESTION
                            bind_img_generate_option_btns();

                            // Answer and bookmark history is restored only when a record is held.
                            // For a new attempt, that is the empty record created above.
                            if (value.save_local_theory != null)
                            {
                                getanswerFromCurrent();
                                getBookmarkFromCurrent();
                            }
                            result_button_ans();

                            //NEW EXAM LOCAL STORAGE

                            if (value.loaded_language == "")
                            {
                                // Header fields are filled only when loaded_language is empty, so
                                // a loaded record keeps the values it came with. These assignments
                                // require value.save_local_theory to be non-null at this point.
                                value.save_local_theory.version = "BM";
                                value.save_local_theory.tablename = "theorytestset_ehailing";
                                value.save_local_theory.papername = "UJIAN PSV (E-Hailing)";
                                value.save_local_theory.icno = value.student.stu_ic;
                                value.save_local_theory.create_by = value.student.stu_ic;
                            }

                            // On the first question, next is enabled, while back is disabled and
                            // shows no image.
                            btn_next.IsEnabled = true;
                            btn_back.IsEnabled = false;
                            btn_back.Image = null;
                            // The status is set before the save below, so the stored row is marked
                            // in progress until a later result replaces it. A finished attempt opened
                            // for review keeps its result.
                            if (value.existing_record != true || value.result_from_list == "IN PROGRESS")
                                value.save_local_theory.result = "IN PROGRESS";

                            // check_answer runs after the status is set and before the save, so
                            // anything it changes on the record is included in the stored row.
                            check_answer();

                            // The save is the first await, so the constructor resumes from here
                            // while the write is pending. A failed write is caught below and shown
                            // as the connection warning.
                            await App.Database.SaveItemAsync(value.save_local_theory);
                        }
                        //OLD RECORD
                        else
                        {
                            //BACK BUTTON
                            count = value.clicks;
                            // When returning to a held list, count takes the stored position, and
                            // back is usable on any question after the first. For example,
                            // value.clicks 5 enables it with _back.png, while 0 disables it and
                            // clears the image.
                            if (value.clicks == 0)
                            {
                                btn_back.IsEnabled = false;
                                btn_back.Image = null;
                            }
                            else
                            {
                                btn_back.IsEnabled = true;
                                btn_back.Image = "_back.png";
                            }

                            //TAKE ANSWER HISTORY AND BOOKMARK HISTORY
                            if (value.save_local_theory != null)
                            {
                                // On this path history is read before binding, whereas the new-set
                                // path binds first and reads history afterwards.
                                getanswerFromCurrent();
                                getBookmarkFromCurrent();
                            }

                            bind_img_generate_option_btns();
                            result_button_ans();
                        }
                    }
                }
                else
                {
                    // Offline path: the same steps as returning to a held list, without the
                    // category check and without any web call, so only what is already in the
                    // shared state is used.
                    count = value.clicks;
                    if (value.clicks == 0)
                    {
                        btn_back.IsEnabled = false;
                        btn_back.Image = null;
                    }
                    else
                    {
                        btn_back.IsEnabled = true;
                        btn_back.Image = "_back.png";
                    }
                    if (value.save_local_theory != null)
                    {
                        getanswerFromCurrent();
                        getBookmarkFromCurrent();
                    }
                    bind_img_generate_option_btns();
                    result_button_ans();
                }
            }
            catch
            {
                // Same bilingual warning as in the constructor, but awaited here, so the method
                // ends only after the alert is dismissed.
                if (value.exam_language_pick == "Malay")
                    await DisplayAlert("Amaran", "Sila Semak Sambungan Internet  ", "Okey");
                else
                    await DisplayAlert("Warning", "Please check your internet connection.", "Ok");
            }
        }

        /// <summary>
        /// Copies answers q1 to q60 and bookmarks book_q1 to book_q60 from the first entry of
        /// value.load_local_theory onto value.save_local_theory, overwriting what the saved record
        /// held. Both must be set beforehand: an empty load_local_theory throws when index 0 is
        /// read, and a null save_local_theory throws on the first assignment.
        /// </summary>
        public void bind_ans_history()
        {

            value.save_local_theory.q1 = value.load_local_theory[0].q1;
            value.save_local_theory.q2 = value.load_local_theory[0].q2;
            value.save_local_theory.q3 = value.load_local_theory[0].q3;
            value.save_local_theory.q4 = value.load_local_theory[0].q4;
            value.save_local_theory.q5 = value.load_local_theory[0].q5;
            value.save_local_theory.q6 = value.load_local_theory[0].q6;
            value.save_local_theory.q7 = value.load_local_theory[0].q7;
            value.save_local_theory.q8 = value.load_local_theory[0].q8;
            value.save_local_theory.q9 = value.load_local_theory[0].q9;
            value.save_local_theory.q10 = value.load_local_theory[0].q10;
            value.save_local_theory.q11 = value.load_local_theory[0].q11;
            value.save_local_theory.q12 = value.load_local_theory[0].q12;
            value.save_local_theory.q13 = value.load_local_theory[0].q13;
            value.save_local_theory.q14 = value.load_local_theory[0].q14;
            value.save_local_theory.q15 = value.load_local_theory[0].q15;
            value.save_local_theory.q16 = value.load_local_theory[0].q16;
            value.save_local_theory.q17 = value.load_local_theory[0].q17;
            value.save_local_theory.q18 = value.load_local_theory[0].q18;
            value.save_local_theory.q19 = value.load_local_theory[0].q19;
            value.save_local_theory.q20 = value.load_local_theory[0].q20;
            value.save_local_theory.q21 = value.load_local_theory[0].q21;
            value.save_local_theory.q22 = value.load_local_theory[0].q22;
            value.save_local_theory.q23 = value.load_local_theory[0].q23;
            value.save_local_theory.q24 = value.load_local_theory[0].q24;
            value.save_local_theory.q25 = value.load_local_theory[0].q25;
            value.save_local_theory.q26 = value.load_local_theory[0].q26;
            value.save_local_theory.q27 = value.load_local_theory[0].q27;
            value.save_local_theory.q28 = value.load_local_theory[0].q28;
            value.save_local_theory.q29 = value.load_local_theory[0].q29;
            value.save_local_theory.q30 = value.load_local_theory[0].q30;
            value.save_local_theory.q31 = value.load_local_theory[0].q31;
            value.save_local_theory.q32 = value.load_local_theory[0].q32;
            value.save_local_theory.q33 = value.load_local_theory[0].q33;
            value.save_local_theory.q34 = value.load_local_theory[0].q34;
            value.save_local_theory.q35 = value.load_local_theory[0].q35;
            value.save_local_theory.q36 = value.load_local_theory[0].q36;
            value.save_local_theory.q37 = value.load_local_theory[0].q37;
            value.save_local_theory.q38 = value.load_local_theory[0].q38;
            value.save_local_theory.q39 = value.load_local_theory[0].q39;
            value.save_local_theory.q40 = value.load_local_theory[0].q40;
            value.save_local_theory.q41 = value.load_local_theory[0].q41;
            value.save_local_theory.q42 = value.load_local_theory[0].q42;
            value.save_local_theory.q43 = value.load_local_theory[0].q43;
            value.save_local_theory.q44 = value.load_local_theory[0].q44;
            value.save_local_theory.q45 = value.load_local_theory[0].q45;
            value.save_local_theory.q46 = value.load_local_theory[0].q46;
            value.save_local_theory.q47 = value.load_local_theory[0].q47;
            value.save_local_theory.q48 = value.load_local_theory[0].q48;
            value.save_local_theory.q49 = value.load_local_theory[0].q49;
            value.save_local_theory.q50 = value.load_local_theory[0].q50;
            value.save_local_theory.q51 = value.load_local_theory[0].q51;
            value.save_local_theory.q52 = value.load_local_theory[0].q52;
            value.save_local_theory.q53 = value.load_local_theory[0].q53;
            value.save_local_theory.q54 = value.load_local_theory[0].q54;
            value.save_local_theory.q55 = value.load_local_theory[0].q55;
            value.save_local_theory.q56 = value.load_local_theory[0].q56;
            value.save_local_theory.q57 = value.load_local_theory[0].q57;
            value.save_local_theory.q58 = value.load_local_theory[0].q58;
            value.save_local_theory.q59 = value.load_local_theory[0].q59;
            value.save_local_theory.q60 = value.load_local_theory[0].q60;

            // Bookmarks follow the same index-for-index mapping as the answers: book_qN of the
            // loaded entry goes to book_qN of the saved record.
            value.save_local_theory.book_q1 = value.load_local_theory[0].book_q1;
            value.save_local_theory.book_q2 = value.load_local_theory[0].book_q2;
            value.save_local_theory.book_q3 = value.load_local_theory[0].book_q3;
            value.save_local_theory.book_q4 = value.load_local_theory[0].book_q4;
            value.save_local_theory.book_q5 = value.load_local_theory[0].book_q5;
            value.save_local_theory.book_q6 = value.load_local_theory[0].book_q6;
            value.save_local_theory.book_q7 = value.load_local_theory[0].book_q7;
            value.save_local_theory.book_q8 = value.load_local_theory[0].book_q8;
            value.save_local_theory.book_q9 = value.load_local_theory[0].book_q9;
            value.save_local_theory.book_q10 = value.load_local_theory[0].book_q10;
            value.save_local_theory.book_q11 = value.load_local_theory[0].book_q11;
            value.save_local_theory.book_q12 = value.load_local_theory[0].book_q12;
            value.save_local_theory.book_q13 = value.load_local_theory[0].book_q13;
            value.save_local_theory.book_q14 = value.load_local_theory[0].book_q14;
            value.save_local_theory.book_q15 = value.load_local_theory[0].book_q15;
            value.save_local_theory.book_q16 = value.load_local_theory[0].book_q16;
            value.save_local_theory.book_q17 = value.load_local_theory[0].book_q17;
            value.save_local_theory.book_q18 = value.load_local_theory[0].book_q18;
            value.save_local_theory.book_q19 = value.load_local_theory[0].book_q19;
            value.save_local_theory.book_q20 = value.load_local_theory[0].book_q20;
            value.save_local_theory.book_q21 = value.load_local_theory[0].book_q21;
            value.save_local_theory.book_q22 = value.load_local_theory[0].book_q22;
            value.save_local_theory.book_q23 = value.load_local_theory[0].book_q23;
            value.save_local_theory.book_q24 = value.load_local_theory[0].book_q24;
            value.save_local_theory.book_q25 = value.load_local_theory[0].book_q25;
            value.save_local_theory.book_q26 = value.load_local_theory[0].book_q26;
            value.save_local_theory.book_q27 = value.load_local_theory[0].book_q27;
            value.save_local_theory.book_q28 = value.load_local_theory[0].book_q28;
            value.save_local_theory.book_q29 = value.load_local_theory[0].book_q29;
            value.save_local_theory.book_q30 = value.load_local_theory[0].book_q30;
            value.save_local_theory.book_q31 = value.load_local_theory[0].book_q31;
            value.save_local_theory.book_q32 = value.load_local_theory[0].book_q32;
            value.save_local_theory.book_q33 = value.load_local_theory[0].book_q33;
            value.save_local_theory.book_q34 = value.load_local_theory[0].book_q34;
            value.save_local_theory.book_q35 = value.load_local_theory[0].book_q35;
            value.save_local_theory.book_q36 = value.load_local_theory[0].book_q36;
            value.save_local_theory.book_q37 = value.load_local_theory[0].book_q37;
            value.save_local_theory.book_q38 = value.load_local_theory[0].book_q38;
            value.save_local_theory.book_q39 = value.load_local_theory[0].book_q39;
            value.save_local_theory.book_q40 = value.load_local_theory[0].book_q40;
            value.save_local_theory.book_q41 = value.load_local_theory[0].book_q41;
            value.save_local_theory.book_q42 = value.load_local_theory[0].book_q42;
            value.save_local_theory.book_q43 = value.load_local_theory[0].book_q43;
            value.save_local_theory.book_q44 = value.load_local_theory[0].book_q44;
            value.save_local_theory.book_q45 = value.load_local_theory[0].book_q45;
            value.save_local_theory.book_q46 = value.load_local_theory[0].book_q46;
            value.save_local_theory.book_q47 = value.load_local_theory[0].book_q47;
            value.save_local_theory.book_q48 = value.load_local_theory[0].book_q48;
            value.save_local_theory.book_q49 = value.load_local_theory[0].book_q49;
            value.save_local_theory.book_q50 = value.load_local_theory[0].book_q50;
            value.save_local_theory.book_q50 = value.load_local_theory[0].book_q50;
            value.save_local_theory.book_q51 = value.load_local_theory[0].book_q51;
            value.save_local_theory.book_q52 = value.load_local_theory[0].book_q52;
            value.save_local_theory.book_q53 = value.load_local_theory[0].book_q53;
            value.save_local_theory.book_q54 = value.load_local_theory[0].book_q54;
            value.save_local_theory.book_q55 = value.load_local_theory[0].book_q55;
            value.save_local_theory.book_q56 = value.load_local_theory[0].book_q56;
            value.save_local_theory.book_q57 = value.load_local_theory[0].book_q57;
            value.save_local_theory.book_q58 = value.load_local_theory[0].book_q58;
            value.save_local_theory.book_q59 = value.load_local_theory[0].book_q59;
            value.save_local_theory.book_q60 = value.load_local_theory[0].book_q60;
        }
    }


}
