/*
 * Builds a grid of numbered question buttons that shows the answer letter saved for each question
 * and opens the exam page at the chosen question. The constructor reads the shared Models.value
 * state: exam_category, existing_record, result_from_list, exam_set, save_local_theory and
 * theory_psv. When the category is "teksi" it reveals and wires ten extra questions, 51 to 60, on
 * top of the base 50. Finished records have each button coloured by comparing the saved answer
 * with the expected answer, and other records take the bookmark colouring path. A click writes a
 * zero-based question index to Models.value.clicks before pushing the exam page, so that field is
 * the hand-off between this page and the exam page.
 */
using System;
using Dorretor.Models;
using Xamarin.Forms;

namespace Dorretor
{
    public partial class QuestionList : ContentPage
    {
        /// <summary>
        /// Step order matters here: InitializeComponent must run before any btn_ or lbl_ field is
        /// touched, because those fields are only assigned from the XAML during that call. After
        /// that, visibility is set, then the answer text, then the click handlers, then the
        /// background colours.
        /// </summary>
        public QuestionList()
        {
            // Title is set before the XAML loads, so anything the XAML markup itself assigns to
            // Title would overwrite it.
            Title = "Pilih Soalan";
            InitializeComponent();
            // Only the exact lowercase string "teksi" shows rows 51 to 60. Any other category,
            // including null, hides them, so the page then offers 50 questions.
            if (Models.value.exam_category == "teksi")
            {
                lbl_q51.IsVisible = true;
                lbl_q52.IsVisible = true;
                lbl_q53.IsVisible = true;
                lbl_q54.IsVisible = true;
                lbl_q55.IsVisible = true;
                lbl_q56.IsVisible = true;
                lbl_q57.IsVisible = true;
                lbl_q58.IsVisible = true;
                lbl_q59.IsVisible = true;
                lbl_q60.IsVisible = true;
                btn_q51.IsVisible = true;
                btn_q52.IsVisible = true;
                btn_q53.IsVisible = true;
                btn_q54.IsVisible = true;
                btn_q55.IsVisible = true;
                btn_q56.IsVisible = true;
                btn_q57.IsVisible = true;
                btn_q58.IsVisible = true;
                btn_q59.IsVisible = true;
                btn_q60.IsVisible = true;
            }
            else
            {
                // Visibility is set explicitly in both branches rather than left to the XAML
                // default, so the page shows the same rows whatever the markup declares.
                lbl_q51.IsVisible = false;
                lbl_q52.IsVisible = false;
                lbl_q53.IsVisible = false;
                lbl_q54.IsVisible = false;
                lbl_q55.IsVisible = false;
                lbl_q56.IsVisible = false;
                lbl_q57.IsVisible = false;
                lbl_q58.IsVisible = false;
                lbl_q59.IsVisible = false;
                lbl_q60.IsVisible = false;
                btn_q51.IsVisible = false;
                btn_q52.IsVisible = false;
                btn_q53.IsVisible = false;
                btn_q54.IsVisible = false;
                btn_q55.IsVisible = false;
                btn_q56.IsVisible = false;
                btn_q57.IsVisible = false;
                btn_q58.IsVisible = false;
                btn_q59.IsVisible = false;
                btn_q60.IsVisible = false;
            }
            // BindAnswer always fills buttons 1 to 50 regardless of category. Buttons 51 to 60 get
            // their text only later, in BindAnswerExtra, and only for "teksi".
            BindAnswer();
            // All fifty base buttons share one handler, which tells them apart by ClassId. Each
            // button therefore needs a ClassId of the form "btn_qN" for its click to select the
            // right question.
            btn_q1.Clicked += OnClickTestDAsync;
            btn_q2.Clicked += OnClickTestDAsync;
            btn_q3.Clicked += OnClickTestDAsync;
            btn_q4.Clicked += OnClickTestDAsync;
            btn_q5.Clicked += OnClickTestDAsync;
            btn_q6.Clicked += OnClickTestDAsync;
            btn_q7.Clicked += OnClickTestDAsync;
            btn_q8.Clicked += OnClickTestDAsync;
            btn_q9.Clicked += OnClickTestDAsync;
            btn_q10.Clicked += OnClickTestDAsync;
            btn_q11.Clicked += OnClickTestDAsync;
            btn_q12.Clicked += OnClickTestDAsync;
            btn_q13.Clicked += OnClickTestDAsync;
            btn_q14.Clicked += OnClickTestDAsync;
            btn_q15.Clicked += OnClickTestDAsync;
            btn_q16.Clicked += OnClickTestDAsync;
            btn_q17.Clicked += OnClickTestDAsync;
            btn_q18.Clicked += OnClickTestDAsync;
            btn_q19.Clicked += OnClickTestDAsync;
            btn_q20.Clicked += OnClickTestDAsync;
            btn_q21.Clicked += OnClickTestDAsync;
            btn_q22.Clicked += OnClickTestDAsync;
            btn_q23.Clicked += OnClickTestDAsync;
            btn_q24.Clicked += OnClickTestDAsync;
            btn_q25.Clicked += OnClickTestDAsync;
            btn_q26.Clicked += OnClickTestDAsync;
            btn_q27.Clicked += OnClickTestDAsync;
            btn_q28.Clicked += OnClickTestDAsync;
            btn_q29.Clicked += OnClickTestDAsync;
            btn_q30.Clicked += OnClickTestDAsync;
            btn_q31.Clicked += OnClickTestDAsync;
            btn_q32.Clicked += OnClickTestDAsync;
            btn_q33.Clicked += OnClickTestDAsync;
            btn_q34.Clicked += OnClickTestDAsync;
            btn_q35.Clicked += OnClickTestDAsync;
            btn_q36.Clicked += OnClickTestDAsync;
            btn_q37.Clicked += OnClickTestDAsync;
            btn_q38.Clicked += OnClickTestDAsync;
            btn_q39.Clicked += OnClickTestDAsync;
            btn_q40.Clicked += OnClickTestDAsync;
            btn_q41.Clicked += OnClickTestDAsync;
            btn_q42.Clicked += OnClickTestDAsync;
            btn_q43.Clicked += OnClickTestDAsync;
            btn_q44.Clicked += OnClickTestDAsync;
            btn_q45.Clicked += OnClickTestDAsync;
            btn_q46.Clicked += OnClickTestDAsync;
            btn_q47.Clicked += OnClickTestDAsync;
            btn_q48.Clicked += OnClickTestDAsync;
            btn_q49.Clicked += OnClickTestDAsync;
            btn_q50.Clicked += OnClickTestDAsync;
            // The extra buttons use a separate handler, and it is attached only in the "teksi"
            // case. For any other category, buttons 51 to 60 stay hidden and have no Clicked
            // handler.
            if (Models.value.exam_category == "teksi")
            {
                // Sets the letters for questions 51 to 60 from fields q51 to q60 of the same
                // save_local_theory object used for the first fifty.
                BindAnswerExtra();
                btn_q51.Clicked += OnClickTestDBAsync;
                btn_q52.Clicked += OnClickTestDBAsync;
                btn_q53.Clicked += OnClickTestDBAsync;
                btn_q54.Clicked += OnClickTestDBAsync;
                btn_q55.Clicked += OnClickTestDBAsync;
                btn_q56.Clicked += OnClickTestDBAsync;
                btn_q57.Clicked += OnClickTestDBAsync;
                btn_q58.Clicked += OnClickTestDBAsync;
                btn_q59.Clicked += OnClickTestDBAsync;
                btn_q60.Clicked += OnClickTestDBAsync;
            }
            // Graded colours are used only when both conditions hold: a record already exists, and
            // its result is anything other than the exact text "IN PROGRESS". A new attempt, or a
            // stored one still in progress, falls through to the bookmark colouring instead.
            if (Models.value.existing_record == true && Models.value.result_from_list != "IN PROGRESS")
            {
                // Colours buttons 1 to 50 against the expected answers (or only 1 to 20 for the
                // "konduktor_c" set, see BindColortoAnswer). The "teksi" extra rows are then
                // coloured by the nested call.
                BindColortoAnswer();
                if (Models.value.exam_category == "teksi")
                {
                    BindColortoAnswerExtra();
                }
            }
            else
            {
                // In-progress or new attempts are coloured by bookmark state instead of
                // correctness, with a matching extra call for the ten "teksi" questions.
                BindColortoBookmark();
                if (Models.value.exam_category == "teksi")
                {
                    BindColortoBookmarkExtra();
                }
            }
        }

        /// <summary>
        /// Runs each time the page becomes visible, including when the user returns from an exam
        /// page. Swipe gestures on the host menu are therefore switched off again after every
        /// return.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Expects Application.Current.MainPage to be a SideMenu. The as-cast yields null for
            // any other page type, and the next line would then throw a NullReferenceException.
            SideMenu parentpage = Application.Current.MainPage as SideMenu;
            // Stops the swipe gesture from opening the side menu while this question grid is on
            // screen.
            parentpage.IsGestureEnabled = false;
        }

        /// <summary>
        /// Turns a stored answer key into the letter shown on a button. The text and picture
        /// variants of the same option map to one letter, for example "ans_pic_3" and "ans_desc_3"
        /// both give "C".
        /// </summary>
        private string ReformAnswer(String test_answer)
        {
            String answerGiven = ""; ;
            // Comparisons are exact and case-sensitive, so "ANS_DESC_1" or a key with surrounding
            // spaces does not match any option.
            if (test_answer == "ans_desc_1" || test_answer == "ans_pic_1")
            {
                answerGiven = "A";
            }
            else if (test_answer == "ans_desc_2" || test_answer == "ans_pic_2")
            {
                answerGiven = "B";
            }
            else if (test_answer == "ans_desc_3" || test_answer == "ans_pic_3")
            {
                answerGiven = "C";
            }
            else if (test_answer == "ans_desc_4" || test_answer == "ans_pic_4")
            {
                answerGiven = "D";
            }
            else
            {
                // Null, empty or unrecognised keys all show "-", which is how an unanswered
                // question appears on its button.
                answerGiven = "-";
            }
            return answerGiven;
        }
        /// <summary>
        /// Fills the text of buttons 1 to 50 from fields q1 to q50 in order. Button N always reads
        /// field qN, so for example a stored q7 of "ans_desc_2" makes btn_q7 show "B".
        /// </summary>
        private void BindAnswer()
        {
            // save_local_theory must be non-null by the time the page is built, since every line
            // here dereferences it.
            btn_q1.Text = ReformAnswer(Models.value.save_local_theory.q1);
            btn_q2.Text = ReformAnswer(Models.value.save_local_theory.q2);
            btn_q3.Text = ReformAnswer(Models.value.save_local_theory.q3);
            btn_q4.Text = ReformAnswer(Models.value.save_local_theory.q4);
            btn_q5.Text = ReformAnswer(Models.value.save_local_theory.q5);
            btn_q6.Text = ReformAnswer(Models.value.save_local_theory.q6);
            btn_q7.Text = ReformAnswer(Models.value.save_local_theory.q7);
            btn_q8.Text = ReformAnswer(Models.value.save_local_theory.q8);
            btn_q9.Text = ReformAnswer(Models.value.save_local_theory.q9);
            btn_q10.Text = ReformAnswer(Models.value.save_local_theory.q10);
            btn_q11.Text = ReformAnswer(Models.value.save_local_theory.q11);
            btn_q12.Text = ReformAnswer(Models.value.save_local_theory.q12);
            btn_q13.Text = ReformAnswer(Models.value.save_local_theory.q13);
            btn_q14.Text = ReformAnswer(Models.value.save_local_theory.q14);
            btn_q15.Text = ReformAnswer(Models.value.save_local_theory.q15);
            btn_q16.Text = ReformAnswer(Models.value.save_local_theory.q16);
            btn_q17.Text = ReformAnswer(Models.value.save_local_theory.q17);
            btn_q18.Text = ReformAnswer(Models.value.save_local_theory.q18);
            btn_q19.Text = ReformAnswer(Models.value.save_local_theory.q19);
            btn_q20.Text = ReformAnswer(Models.value.save_local_theory.q20);
            btn_q21.Text = ReformAnswer(Models.value.save_local_theory.q21);
            btn_q22.Text = ReformAnswer(Models.value.save_local_theory.q22);
            btn_q23.Text = ReformAnswer(Models.value.save_local_theory.q23);
            btn_q24.Text = ReformAnswer(Models.value.save_local_theory.q24);
            btn_q25.Text = ReformAnswer(Models.value.save_local_theory.q25);
            btn_q26.Text = ReformAnswer(Models.value.save_local_theory.q26);
            btn_q27.Text = ReformAnswer(Models.value.save_local_theory.q27);
            btn_q28.Text = ReformAnswer(Models.value.save_local_theory.q28);
            btn_q29.Text = ReformAnswer(Models.value.save_local_theory.q29);
            btn_q30.Text = ReformAnswer(Models.value.save_local_theory.q30);
            btn_q31.Text = ReformAnswer(Models.value.save_local_theory.q31);
            btn_q32.Text = ReformAnswer(Models.value.save_local_theory.q32);
            btn_q33.Text = ReformAnswer(Models.value.save_local_theory.q33);
            btn_q34.Text = ReformAnswer(Models.value.save_local_theory.q34);
            btn_q35.Text = ReformAnswer(Models.value.save_local_theory.q35);
            btn_q36.Text = ReformAnswer(Models.value.save_local_theory.q36);
            btn_q37.Text = ReformAnswer(Models.value.save_local_theory.q37);
            btn_q38.Text = ReformAnswer(Models.value.save_local_theory.q38);
            btn_q39.Text = ReformAnswer(Models.value.save_local_theory.q39);
            btn_q40.Text = ReformAnswer(Models.value.save_local_theory.q40);
            btn_q41.Text = ReformAnswer(Models.value.save_local_theory.q41);
            btn_q42.Text = ReformAnswer(Models.value.save_local_theory.q42);
            btn_q43.Text = ReformAnswer(Models.value.save_local_theory.q43);
            btn_q44.Text = ReformAnswer(Models.value.save_local_theory.q44);
            btn_q45.Text = ReformAnswer(Models.value.save_local_theory.q45);
            btn_q46.Text = ReformAnswer(Models.value.save_local_theory.q46);
            btn_q47.Text = ReformAnswer(Models.value.save_local_theory.q47);
            btn_q48.Text = ReformAnswer(Models.value.save_local_theory.q48);
            btn_q49.Text = ReformAnswer(Models.value.save_local_theory.q49);
            btn_q50.Text = ReformAnswer(Models.value.save_local_theory.q50);
        }

        /// <summary>
        /// Only called for "teksi", so fields q51 to q60 are read only in that category, and
        /// buttons 51 to 60 otherwise keep the text the XAML gives them.
        /// </summary>
        private void BindAnswerExtra()
        {
            btn_q51.Text = ReformAnswer(Models.value.save_local_theory.q51);
            btn_q52.Text = ReformAnswer(Models.value.save_local_theory.q52);
            btn_q53.Text = ReformAnswer(Models.value.save_local_theory.q53);
            btn_q54.Text = ReformAnswer(Models.value.save_local_theory.q54);
            btn_q55.Text = ReformAnswer(Models.value.save_local_theory.q55);
            btn_q56.Text = ReformAnswer(Models.value.save_local_theory.q56);
            btn_q57.Text = ReformAnswer(Models.value.save_local_theory.q57);
            btn_q58.Text = ReformAnswer(Models.value.save_local_theory.q58);
            btn_q59.Text = ReformAnswer(Models.value.save_local_theory.q59);
            btn_q60.Text = ReformAnswer(Models.value.save_local_theory.q60);
        }

        /// <summary>
        /// Paints one button by comparing the raw stored answer key para_ans with
        /// theory_psv[index].true_ans. The comparison uses the stored strings such as "ans_desc_2",
        /// not the letter from ReformAnswer. index is zero-based, one below the question number, so
        /// theory_psv must hold an entry at every index passed in.
        /// </summary>
        private void ChangeAnsColor(String para_ans, int index, Button btn)
        {
            // Both table branches run the same comparison and use the same two colours, so the
            // result does not depend on tablename.
            if (Models.value.save_local_theory.tablename == "theorytestset_ehailing")
            {
                // A match paints the button light cyan (#ACFAFF). Plain string equality is used,
                // so two null values would also count as a match.
                if (para_ans == Models.value.theory_psv[index].true_ans)
                {
                    btn.BackgroundColor = Color.FromHex("#ACFAFF");
                }
                else
                {
                    // Any mismatch paints light red (#FFACAC). An unanswered question, whose
                    // stored value differs from the expected answer, ends up red and shows "-" as
                    // its text.
                    btn.BackgroundColor = Color.FromHex("#FFACAC");
                }
            }
            else
            {
                if (para_ans == Models.value.theory_psv[index].true_ans)
                {
                    btn.BackgroundColor = Color.FromHex("#ACFAFF");
                }
                else
                {
                    btn.BackgroundColor = Color.FromHex("#FFACAC");
                }
            }
        }

        /// <summary>
        /// Pairs each field qN with index N-1 and button btn_qN. For example, q21 is checked
        /// against theory_psv[20] and painted onto btn_q21.
        /// </summary>
        private void BindColortoAnswer()
        {
            ChangeAnsColor(Models.value.save_local_theory.q1, 0, btn_q1);
            ChangeAnsColor(Models.value.save_local_theory.q2, 1, btn_q2);
            ChangeAnsColor(Models.value.save_local_theory.q3, 2, btn_q3);
            ChangeAnsColor(Models.value.save_local_theory.q4, 3, btn_q4);
            ChangeAnsColor(Models.value.save_local_theory.q5, 4, btn_q5);
            ChangeAnsColor(Models.value.save_local_theory.q6, 5, btn_q6);
            ChangeAnsColor(Models.value.save_local_theory.q7, 6, btn_q7);
            ChangeAnsColor(Models.value.save_local_theory.q8, 7, btn_q8);
            ChangeAnsColor(Models.value.save_local_theory.q9, 8, btn_q9);
            ChangeAnsColor(Models.value.save_local_theory.q10, 9, btn_q10);
            ChangeAnsColor(Models.value.save_local_theory.q11, 10, btn_q11);
            ChangeAnsColor(Models.value.save_local_theory.q12, 11, btn_q12);
            ChangeAnsColor(Models.value.save_local_theory.q13, 12, btn_q13);
            ChangeAnsColor(Models.value.save_local_theory.q14, 13, btn_q14);
            ChangeAnsColor(Models.value.save_local_theory.q15, 14, btn_q15);
            ChangeAnsColor(Models.value.save_local_theory.q16, 15, btn_q16);
            ChangeAnsColor(Models.value.save_local_theory.q17, 16, btn_q17);
            ChangeAnsColor(Models.value.save_local_theory.q18, 17, btn_q18);
            ChangeAnsColor(Models.value.save_local_theory.q19, 18, btn_q19);
            ChangeAnsColor(Models.value.save_local_theory.q20, 19, btn_q20);
            // For exam_set "konduktor_c" only questions 1 to 20 are compared. Buttons 21 to 50
            // keep whatever background they already had, and theory_psv is only read up to index
            // 19.
            if (Models.value.exam_set != "konduktor_c")
            {
                ChangeAnsColor(Models.value.save_local_theory.q21, 20, btn_q21);
                ChangeAnsColor(Models.value.save_local_theory.q22, 21, btn_q22);
                ChangeAnsColor(Models.value.save_local_theory.q23, 22, btn_q23);
                ChangeAnsColor(Models.value.save_local_theory.q24, 23, btn_q24);
                ChangeAnsColor(Models.value.save_local_theory.q25, 24, btn_q25);
                ChangeAnsColor(Models.value.save_local_theory.q26, 25, btn_q26);
                ChangeAnsColor(Models.value.save_local_theory.q27, 26, btn_q27);
                ChangeAnsColor(Models.value.save_local_theory.q28, 27, btn_q28);
                ChangeAnsColor(Models.value.save_local_theory.q29, 28, btn_q29);
                ChangeAnsColor(Models.value.save_local_theory.q30, 29, btn_q30);
                ChangeAnsColor(Models.value.save_local_theory.q31, 30, btn_q31);
                ChangeAnsColor(Models.value.save_local_theory.q32, 31, btn_q32);
                ChangeAnsColor(Models.value.save_local_theory.q33, 32, btn_q33);
                ChangeAnsColor(Models.value.save_local_theory.q34, 33, btn_q34);
                ChangeAnsColor(Models.value.save_local_theory.q35, 34, btn_q35);
                ChangeAnsColor(Models.value.save_local_theory.q36, 35, btn_q36);
                ChangeAnsColor(Models.value.save_local_theory.q37, 36, btn_q37);
                ChangeAnsColor(Models.value.save_local_theory.q38, 37, btn_q38);
                ChangeAnsColor(Models.value.save_local_theory.q39, 38, btn_q39);
                ChangeAnsColor(Models.value.save_local_theory.q40, 39, btn_q40);
                ChangeAnsColor(Models.value.save_local_theory.q41, 40, btn_q41);
                ChangeAnsColor(Models.value.save_local_theory.q42, 41, btn_q42);
                ChangeAnsColor(Models.value.save_local_theory.q43, 42, btn_q43);
                ChangeAnsColor(Models.value.save_local_theory.q44, 43, btn_q44);
                ChangeAnsColor(Models.value.save_local_theory.q45, 44, btn_q45);
                ChangeAnsColor(Models.value.save_local_theory.q46, 45, btn_q46);
                ChangeAnsColor(Models.value.save_local_theory.q47, 46, btn_q47);
                ChangeAnsColor(Models.value.save_local_theory.q48, 47, btn_q48);
                ChangeAnsColor(Models.value.save_local_theory.q49, 48, btn_q49);
                ChangeAnsColor(Models.value.save_local_theory.q50, 49, btn_q50);
            }
        }

        /// <summary>
        /// Continues the same mapping for the "teksi" questions 51 to 60, which use indexes 50 to
        /// 59. theory_psv must therefore have at least 60 entries in this case.
        /// </summary>
        private void BindColortoAnswerExtra()
        {
            ChangeAnsColor(Models.value.save_local_theory.q51, 50, btn_q51);
            ChangeAnsColor(Models.value.save_local_theory.q52, 51, btn_q52);
            ChangeAnsColor(Models.value.save_local_theory.q53, 52, btn_q53);
            ChangeAnsColor(Models.value.save_local_theory.q54, 53, btn_q54);
            ChangeAnsColor(Models.value.save_local_theory.q55, 54, btn_q55);
            ChangeAnsColor(Models.value.save_local_theory.q56, 55, btn_q56);
            ChangeAnsColor(Models.value.save_local_theory.q57, 56, btn_q57);
            ChangeAnsColor(Models.value.save_local_theory.q58, 57, btn_q58);
            ChangeAnsColor(Models.value.save_local_theory.q59, 58, btn_q59);
            ChangeAnsColor(Models.value.save_local_theory.q60, 59, btn_q60);
        }

        /// <summary>
        /// Handles clicks on buttons 1 to 50. It records which question to open in
        /// Models.value.clicks, then pushes the exam page, which is expected to read that field.
        /// </summary>
        private async void OnClickTestDAsync(object sender, EventArgs e)
        {
            // The switch uses the control's ClassId, not its field name. A button whose ClassId
            // matches no case leaves clicks at its previous value, so the exam would open at the
            // last chosen question.
            switch (((Button)sender).ClassId)
            {
                case "btn_q1":
                    // clicks is zero-based: btn_q1 stores 0 and btn_q50 stores 49. This matches
                    // the index that ChangeAnsColor uses for theory_psv.
                    Models.value.clicks = 0;
                    break;
                case "btn_q2":
                    Models.value.clicks = 1;
                    break;
                case "btn_q3":
                    Models.value.clicks = 2;
                    break;
                case "btn_q4":
                    Models.value.clicks = 3;
                    break;
                case "btn_q5":
                    Models.value.clicks = 4;
                    break;
                case "btn_q6":
                    Models.value.clicks = 5;
                    break;
                case "btn_q7":
                    Models.value.clicks = 6;
                    break;
                case "btn_q8":
                    Models.value.clicks = 7;
                    break;
                case "btn_q9":
                    Models.value.clicks = 8;
                    break;
                case "btn_q10":
                    Models.value.clicks = 9;
                    break;
                case "btn_q11":
                    Models.value.clicks = 10;
                    break;
                case "btn_q12":
                    Models.value.clicks = 11;
                    break;
                case "btn_q13":
                    Models.value.clicks = 12;
                    break;
                case "btn_q14":
                    Models.value.clicks = 13;
                    break;
                case "btn_q15":
                    Models.value.clicks = 14;
                    break;
                case "btn_q16":
                    Models.value.clicks = 15;
                    break;
                case "btn_q17":
                    Models.value.clicks = 16;
                    break;
                case "btn_q18":
                    Models.value.clicks = 17;
                    break;
                case "btn_q19":
                    Models.value.clicks = 18;
                    break;
                case "btn_q20":
                    Models.value.clicks = 19;
                    break;
                case "btn_q21":
                    Models.value.clicks = 20;
                    break;
                case "btn_q22":
                    Models.value.clicks = 21;
                    break;
                case "btn_q23":
                    Models.value.clicks = 22;
                    break;
                case "btn_q24":
                    Models.value.clicks = 23;
                    break;
                case "btn_q25":
                    Models.value.clicks = 24;
                    break;
                case "btn_q26":
                    Models.value.clicks = 25;
                    break;
                case "btn_q27":
                    Models.value.clicks = 26;
                    break;
                case "btn_q28":
                    Models.value.clicks = 27;
                    break;
                case "btn_q29":
                    Models.value.clicks = 28;
                    break;
                case "btn_q30":
                    Models.value.clicks = 29;
                    break;
                case "btn_q31":
                    Models.value.clicks = 30;
                    break;
                case "btn_q32":
                    Models.value.clicks = 31;
                    break;
                case "btn_q33":
                    Models.value.clicks = 32;
                    break;
                case "btn_q34":
                    Models.value.clicks = 33;
                    break;
                case "btn_q35":
                    Models.value.clicks = 34;
                    break;
                case "btn_q36":
                    Models.value.clicks = 35;
                    break;
                case "btn_q37":
                    Models.value.clicks = 36;
                    break;
                case "btn_q38":
                    Models.value.clicks = 37;
                    break;
                case "btn_q39":
                    Models.value.clicks = 38;
                    break;
                case "btn_q40":
                    Models.value.clicks = 39;
                    break;
                case "btn_q41":
                    Models.value.clicks = 40;
                    break;
                case "btn_q42":
                    Models.value.clicks = 41;
                    break;
                case "btn_q43":
                    Models.value.clicks = 42;
                    break;
                case "btn_q44":
                    Models.value.clicks = 43;
                    break;
                case "btn_q45":
                    Models.value.clicks = 44;
                    break;
                case "btn_q46":
                    Models.value.clicks = 45;
                    break;
                case "btn_q47":
                    Models.value.clicks = 46;
                    break;
                case "btn_q48":
                    Models.value.clicks = 47;
                    break;
                case "btn_q49":
                    Models.value.clicks = 48;
                    break;
                case "btn_q50":
                    Models.value.clicks = 49;
                    break;
            }
            // The page type follows the category: "teksi" opens Exam_Teksi, and every other
            // category opens Exam. A new page instance is built on each click.
            if (Models.value.exam_category == "teksi")
            {
                await Navigation.PushAsync(new Exam_Teksi());
            }
            else
            {
                await Navigation.PushAsync(new Exam());
            }
        }

        /// <summary>
        /// Handles only buttons 51 to 60 and stores indexes 50 to 59. For example, btn_q55 sets
        /// clicks to 54 before the exam page is pushed.
        /// </summary>
        private async void OnClickTestDBAsync(object sender, EventArgs e)
        {
            // ClassId is already a string, so ToString adds nothing. It would throw if ClassId
            // were null, whereas the first handler's switch would just match no case.
            switch (((Button)sender).ClassId.ToString())
            {
                case "btn_q51":
                    Models.value.clicks = 50;
                    break;
                case "btn_q52":
                    Models.value.clicks = 51;
                    break;
                case "btn_q53":
                    Models.value.clicks = 52;
                    break;
                case "btn_q54":
                    Models.value.clicks = 53;
                    break;
                case "btn_q55":
                    Models.value.clicks = 54;
                    break;
                case "btn_q56":
                    Models.value.clicks = 55;
                    break;
                case "btn_q57":
                    Models.value.clicks = 56;
                    break;
                case "btn_q58":
                    Models.value.clicks = 57;
                    break;
                case "btn_q59":
                    Models.value.clicks = 58;
                    break;
                case "btn_q60":
                    Models.value.clicks = 59;
                    break;
            }
            // Uses the same category rule as the first handler to choose which exam page to open.
            if (Models.value.exam_category == "teksi")
            {
                await Navigation.PushAsync(new Exam_Teksi());
            }
            else
            {
                await Navigation.PushAsync(new Exam());
            }
        }

        /// <summary>
        /// Paints a button pale yellow (#F4FFAC) when para_ans is true, for example a bookmarked
        /// question. When it is false the button keeps its current background, so no colour is ever
        /// cleared here.
        /// </summary>
        private void ChangeBookmarkColor(bool para_ans, Button btn)
        {
            // Both tablename branches behave the same, so the e-hailing table gets no separate
            // treatment.
            if (Models.value.save_local_theory.tablename == "theorytestset_ehailing")
            {
                // A false flag skips the assignment entirely. Any colour set earlier on this
                // button therefore remains.
                if (para_ans)
                {
                    btn.BackgroundColor = Color.FromHex("#F4FFAC");
                }
            }
            else
            {
                if (para_ans)
                {
                    btn.BackgroundColor = Color.FromHex("#F4FFAC");
                }
            }
        }
    }
}
