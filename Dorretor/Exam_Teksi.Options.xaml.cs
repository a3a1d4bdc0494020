/*
 * Drives answering and reviewing questions on the exam page. The four option handlers record the
 * chosen option in ans_para and highlight its frame. The next and previous handlers move the
 * shared question index Dorretor.Models.value.clicks through theory_psv and redraw the page. After
 * each move, result_button_ans paints the frames and tick or cross labels: as a live selection,
 * or, for a finished stored record, as a marked review comparing ans_para with the question's
 * true_ans. Each move also saves the record's result through App.Database unless it already holds
 * a final pass or fail value, with check_answer always running before the index changes.
 */
using System;
using Dorretor.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    public partial class Exam_Teksi : ContentPage
    {
        /// <summary>
        /// Colours the four option frames and sets the tick and cross labels for the question at
        /// clicks, based on ans_para. Every path reads theory_psv at index clicks, so clicks must
        /// be a valid index before this is called. The navigation handlers hide all four labels
        /// first, because this method only ever shows them and never hides them.
        /// </summary>
        public void result_button_ans()
        {

            // Review mode means a stored record whose result is anything other than IN PROGRESS.
            // Here the chosen option gets a green tick and the #ACFAFF highlight. In the else
            // branch the attempt is still open, so only the #F4FFAC selection colour is used, the
            // same colour the option click handlers apply.
            if (Dorretor.Models.value.existing_record && Dorretor.Models.value.result_from_list != "IN PROGRESS")
            {
                // The description and picture forms of a key map to the same option. The click
                // handlers only ever store the ans_desc_ form, so the ans_pic_ form matches only
                // values not written by those handlers.
                if (ans_para == "ans_desc_1" || ans_para == "ans_pic_1")
                {
                   
                    lbl_btn_ans1.Text = "✓";
                    lbl_btn_ans1.IsVisible = true;
                    lbl_btn_ans1.TextColor = Color.Green;
                    lbl_btn_ans1.FontSize = 16;

                    // The test on empty descriptions for the first three options leads to the same
                    // colours either way: frame1 highlighted and the other three white.
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_2" || ans_para == "ans_pic_2")
                {
                    
                    lbl_btn_ans2.Text = "✓";
                    lbl_btn_ans2.IsVisible = true;
                    lbl_btn_ans2.TextColor = Color.Green;
                    lbl_btn_ans2.FontSize = 16;
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {

                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                    else
                    {

                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_3" || ans_para == "ans_pic_3")
                {

                    lbl_btn_ans3.Text = "✓";
                    lbl_btn_ans3.IsVisible = true;
                    lbl_btn_ans3.TextColor = Color.Green;
                    lbl_btn_ans3.FontSize = 16;
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame4.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame4.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_4" || ans_para == "ans_pic_4")
                {
                    
                    lbl_btn_ans4.Text = "✓";
                    lbl_btn_ans4.IsVisible = true;
                    lbl_btn_ans4.TextColor = Color.Green;
                    lbl_btn_ans4.FontSize = 16;
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {

                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.FromHex("#ACFAFF");
                    }
                    else
                    {

                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.FromHex("#ACFAFF");
                    }
                }
                else
                {
                    // ans_para matches none of the eight keys (for instance null or empty), so all
                    // four frames go white and no label is shown.
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                }
            }
            else
            {

                // An open attempt shows no result label; the review block below turns it back on
                // only when the record is final.
                lbl_result.IsVisible = false;
                // This uses the same key mapping as review mode but sets no tick, so the learner
                // sees only which option is currently chosen.
                if (ans_para == "ans_desc_1" || ans_para == "ans_pic_1")
                {
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }

                }
                else if (ans_para == "ans_desc_2" || ans_para == "ans_pic_2")
                {
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {

                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_3" || ans_para == "ans_pic_3")
                {
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame4.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame4.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_4" || ans_para == "ans_pic_4")
                {
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {

                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.FromHex("#F4FFAC");
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.FromHex("#F4FFAC");
                    }


                }
                else
                {
                    if (Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_1 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_2 == "" ||
                   Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                        frame4.BackgroundColor = Color.White;
                    }
                }

            }
            // This second pass runs in review mode only. The answer buttons are disabled so a
            // finished attempt cannot be changed, and if the stored choice is wrong the correct
            // option is marked as well.
            if (Dorretor.Models.value.existing_record && Dorretor.Models.value.result_from_list != "IN PROGRESS")
            {
                lbl_result.IsVisible = true;
                btn_ans1.IsEnabled = false;
                btn_ans2.IsEnabled = false;
                btn_ans3.IsEnabled = false;
                btn_ans4.IsEnabled = false;

                // true_ans is converted from the picture form to the description form before
                // comparing, so a stored ans_desc_3 matches a true_ans of ans_pic_3. A null
                // true_ans makes the right side null, so any non-null ans_para enters this block
                // and no option gets a green tick below. Example: with ans_para ans_desc_2 and
                // true_ans ans_desc_4, the first pass ticked option 2. Here option 4 is ticked and
                // option 2's tick is replaced by a red cross.
                if (ans_para != Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].true_ans?.Replace("ans_pic_", "ans_desc_"))
                {

                    var true_ans = Dorretor.Models.value.theory_psv[Dorretor.Models.value.clicks].true_ans;
                   

                    // The raw true_ans is matched here, so both its description and picture forms
                    // select the option that gets the tick.
                    if (true_ans == "ans_desc_1" || true_ans == "ans_pic_1")
                    {

                        lbl_btn_ans1.Text = "✓";
                        lbl_btn_ans1.IsVisible = true;
                        lbl_btn_ans1.TextColor = Color.Green;
                        lbl_btn_ans1.FontSize = 16;

                    }
                    else if (true_ans == "ans_desc_2" || true_ans == "ans_pic_2")
                    {
                        
                        lbl_btn_ans2.Text = "✓";
                        lbl_btn_ans2.IsVisible = true;
                        lbl_btn_ans2.TextColor = Color.Green;
                        lbl_btn_ans2.FontSize = 16;
                    }
                    else if (true_ans == "ans_desc_3" || true_ans == "ans_pic_3")
                    {
                        
                        lbl_btn_ans3.Text = "✓";
                        lbl_btn_ans3.IsVisible = true;
                        lbl_btn_ans3.TextColor = Color.Green;
                        lbl_btn_ans3.FontSize = 16;
                    }
                    else if (true_ans == "ans_desc_4" || true_ans == "ans_pic_4")
                    {
                        
                        lbl_btn_ans4.Text = "✓";
                        lbl_btn_ans4.IsVisible = true;
                        lbl_btn_ans4.TextColor = Color.Green;
                        lbl_btn_ans4.FontSize = 16;
                    }
                    // The cross is drawn only for ans_desc_ keys, the form the click handlers
                    // store, and it overwrites the green tick the first pass put on the same
                    // label. Each return only skips the remaining checks, because nothing follows
                    // them in the method.
                    if (ans_para == "ans_desc_1")
                    {
                        lbl_btn_ans1.Text = "❌";
                        lbl_btn_ans1.IsVisible = true;
                        lbl_btn_ans1.TextColor = Color.Red;
                        lbl_btn_ans1.FontSize = 9;
                        return;
                    }

                    if (ans_para == "ans_desc_2")
                    {
                        lbl_btn_ans2.Text = "❌";
                        lbl_btn_ans2.IsVisible = true;
                        lbl_btn_ans2.TextColor = Color.Red;
                        lbl_btn_ans2.FontSize = 9;
                        return;
                    }
                    if (ans_para == "ans_desc_3")
                    {
                        lbl_btn_ans3.Text = "❌";
                        lbl_btn_ans3.IsVisible = true;
                        lbl_btn_ans3.TextColor = Color.Red;
                        lbl_btn_ans3.FontSize = 9;
                        return;
                    }
                    if (ans_para == "ans_desc_4")
                    {
                        lbl_btn_ans4.Text = "❌";
                        lbl_btn_ans4.IsVisible = true;
                        lbl_btn_ans4.TextColor = Color.Red;
                        lbl_btn_ans4.FontSize = 9;
                        return;
                    }


                }


            }
        }
        /// <summary>
        /// Records option 1 as the current choice and gives its frame the selection colour. The
        /// choice is held in ans_para, which result_button_ans later reads to redraw the frames
        /// after a move.
        /// </summary>
        private void btn_option1_click(object sender, EventArgs e)
        {
            frame1.BackgroundColor = Color.FromHex("#F4FFAC");
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.White;
            frame4.BackgroundColor = Color.White;
            ans_para = "ans_desc_1";

        }
        /// <summary>
        /// Options 2 to 4 follow the same pattern, each whitening the other three frames so exactly
        /// one stays highlighted.
        /// </summary>
        private void btn_option2_click(object sender, EventArgs e)
        {
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.FromHex("#F4FFAC");
            frame3.BackgroundColor = Color.White;
            frame4.BackgroundColor = Color.White;
            ans_para = "ans_desc_2";
        }
        private void btn_option3_click(object sender, EventArgs e)
        {
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.FromHex("#F4FFAC");
            frame4.BackgroundColor = Color.White;
            ans_para = "ans_desc_3";
        }
        private void btn_option4_click(object sender, EventArgs e)
        {
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.White;
            frame4.BackgroundColor = Color.FromHex("#F4FFAC");
            ans_para = "ans_desc_4";
        }
        /// <summary>
        /// Advances to the next question. check_answer runs while clicks still points at the
        /// question being left. The index then moves forward through the page's count field, which
        /// leaves clicks and count equal.
        /// </summary>
        private async void next_question(object sender, EventArgs e)
        {
            try
            {

                check_answer();
                
                // Moving forward means a previous question now exists, so the back button is
                // enabled and given its image.
                btn_back.IsEnabled = true;
                btn_back.Image = "_back.png";
                

                // Frames are cleared before the index changes so no highlight carries over;
                // result_button_ans re-applies one if ans_para matches an option.
                frame1.BackgroundColor = Color.White;
                frame2.BackgroundColor = Color.White;
                frame3.BackgroundColor = Color.White;
                frame4.BackgroundColor = Color.White;

                // Pre-increment: count goes up first and clicks receives the new value, so count 4
                // gives clicks 5.
                Dorretor.Models.value.clicks = ++count;


                // The bookmark lookup runs only when a local record object exists.
                if (Dorretor.Models.value.save_local_theory != null)
                {
                   getBookmarkFromCurrent();

                }

                // Only the teksi category redraws the next question or saves progress here; any
                // other category stops after moving the index.
                if (Dorretor.Models.value.exam_category == "teksi")
                {
                    // Index 60 is one past the last question, since 0 to 59 are shown, so reaching
                    // it means the learner pressed submit. Next is disabled so the index cannot go
                    // further, both the local save and the connection-checking save are started,
                    // and nothing is redrawn.
                    if (Dorretor.Models.value.clicks == 60)
                    {
                        btn_next.IsEnabled = false;
                        SaveToLocalDBAsync();
                        CheckConnection_SaveAsync();
                        return;
                    }
                    // The labels are hidden first because result_button_ans only shows the ones
                    // the new question needs.
                    lbl_btn_ans1.IsVisible = false;
                    lbl_btn_ans2.IsVisible = false;
                    lbl_btn_ans3.IsVisible = false;
                    lbl_btn_ans4.IsVisible = false;

                    // Order matters: the option buttons and images for the new index are built and
                    // the available answers checked before result_button_ans colours them.
                    bind_img_generate_option_btns();
                    check_available_ans();
                    result_button_ans();

                    // A final result, in English or Malay, leaves the stored record untouched. Any
                    // other value, including IN PROGRESS, is written back as IN PROGRESS and
                    // saved, so moving through an open attempt keeps it marked unfinished. This
                    // path expects save_local_theory to be set; if it is null, the exception is
                    // handled by the catch below.
                    if (Dorretor.Models.value.result_from_list == "PASS" ||
                   Dorretor.Models.value.result_from_list == "FAIL" ||
                   Dorretor.Models.value.result_from_list == "LULUS" ||
                   Dorretor.Models.value.result_from_list == "GAGAL")
                    { }
                    else
                    {
                        if (Dorretor.Models.value.result_from_list == "IN PROGRESS")
                        {
                            Dorretor.Models.value.save_local_theory.result = 
                                $"{Dorretor.Models.value.result_from_list}";
                            await App.Database.SaveItemAsync
                                (Dorretor.Models.value.save_local_theory);
                        }
                        else
                        {
                             Dorretor.Models.value.save_local_theory.result =
                                $"IN PROGRESS";
                            await App.Database.SaveItemAsync
                               (Dorretor.Models.value.save_local_theory);
                        }
                          
                    }



                    // At index 59, the last question, the next button shows the submit image, so
                    // the next press reaches the 60 check above.
                    if (Dorretor.Models.value.clicks == 59)
                    {
                        btn_next.Image = "_submit.png";
                    }
      
                }

             
            }
            catch (Exception)
            {
                // Any exception raised in the try block, whatever its cause, is reported as a
                // connection problem: in Malay when exam_language_pick is Malay, in English
                // otherwise.
                if (Dorretor.Models.value.exam_language_pick == "Malay")
                {
                   
                    await DisplayAlert("Amaran", "Sila Semak Sambungan Internet  ", "Okey");
                }
                else
                {
                   

                    await DisplayAlert("Warning", "Please check your internet connection.", "Ok");
                }
            }
        }
        /// <summary>
        /// Steps back one question in the same order as next_question: check_answer on the current
        /// index, then the move, bookmark, redraw and save. There is no category check here, so
        /// every category redraws on the way back.
        /// </summary>
        private async void previous_question(object sender, EventArgs e)
        {
            try
            {
            
                check_answer();             
                // Pre-decrement keeps count and clicks equal. The move below 0 is prevented only
                // by the back button being disabled once clicks reaches 0.
                Dorretor.Models.value.clicks = --count;

                if (Dorretor.Models.value.save_local_theory != null)
                {
                   getBookmarkFromCurrent();
                }
                // The labels are hidden before result_button_ans for the same reason as in
                // next_question.
                lbl_btn_ans1.IsVisible = false;
                lbl_btn_ans2.IsVisible = false;
                lbl_btn_ans3.IsVisible = false;
                lbl_btn_ans4.IsVisible = false;
                bind_img_generate_option_btns();
                check_available_ans();
                result_button_ans();

                // The same save rule as next_question applies: final results are kept, and
                // anything else is saved as IN PROGRESS.
                if (Dorretor.Models.value.result_from_list == "PASS" ||
                    
                    Dorretor.Models.value.result_from_list == "FAIL" ||
                    Dorretor.Models.value.result_from_list == "LULUS" ||
                    Dorretor.Models.value.result_from_list == "GAGAL")
                { }
                else
                {
                    if (Dorretor.Models.value.result_from_list == "IN PROGRESS")
                    {
                        Dorretor.Models.value.save_local_theory.result =
                           $"{Dorretor.Models.value.result_from_list}";
                        await App.Database.SaveItemAsync
                            (Dorretor.Models.value.save_local_theory);
                    }
                    else
                    {
                        Dorretor.Models.value.save_local_theory.result =
                           $"IN PROGRESS";
                        await App.Database.SaveItemAsync
                            (Dorretor.Models.value.save_local_theory);
                    }
                }

                // At the first question the back button is disabled, its image is cleared, and the
                // method returns before touching the next button. At any other index the next
                // button image goes back to _next.png, replacing the submit image set at index 59.
                if (Dorretor.Models.value.clicks == 0)
                {
                    btn_back.IsEnabled = false;
                    btn_back.Image = null;

                    return;

                }
                else
                btn_next.Image = "_next.png";         
            }
            catch (Exception)
            {
                // This shows the same bilingual connection warning as next_question, for any
                // exception raised while stepping back.
                if (Dorretor.Models.value.exam_language_pick == "Malay")
                {
                    
                    await DisplayAlert("Amaran", "Sila Semak Sambungan Internet  ", "Okey");
                }
                else
                {
                   
                    await DisplayAlert("Warning", "Please check your internet connection.", "Ok");
                }
            }

        }
    }
}
