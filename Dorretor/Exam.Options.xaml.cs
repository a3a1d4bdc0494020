/*
 * Handles the answer options and forward and back movement of an exam page. The three option
 * buttons store the pick in ans_para and highlight its frame. next_question and previous_question
 * move a question index (count, copied into value.clicks), rebuild the options for that index and
 * call result_button_ans, which colours the pick and, on a finished record, shows tick and cross
 * marks and locks the buttons. Each move also saves the local record as "IN PROGRESS" unless its
 * result is already a final one. The exam ends at index 50 for gdl, psv and konduktor and at index
 * 70 for other categories.
 */
using Xamarin.Forms;
using FFImageLoading.Forms;
using Dorretor.Models;
using System.Net.Http;
using System.Net.Http.Headers;
using Dorretor.CustomClass;
using Plugin.Connectivity;

namespace Dorretor
{
    public partial class Exam : ContentPage
    {
        /// <summary>
        /// Redraws the marks and frame colours for the question at value.clicks, based on ans_para.
        /// It runs in two passes. The first picks the frame highlight colour, and on a finished
        /// record ticks the picked option. The second locks the buttons on a finished record and
        /// adds the tick and cross marks. It reads theory_psv[value.clicks], so value.clicks must
        /// be a valid index into that list.
        /// </summary>
        public void result_button_ans()
        {
            // A record counts as finished when existing_record is true and the stored result is
            // anything but "IN PROGRESS". Finished records get the #ACFAFF highlight. Other
            // records get the #F4FFAC colour that the option click handlers also use.
            if (value.existing_record == true && value.result_from_list != "IN PROGRESS")
            {
                lbl_result.IsVisible = false;
                // Both the desc and pic forms of a pick select the same option and frame.
                if (ans_para == "ans_desc_1" || ans_para == "ans_pic_1")
                {
                    lbl_btn_ans1.Text = "✓";
                    lbl_btn_ans1.IsVisible = true;
                    lbl_btn_ans1.TextColor = Color.Green;
                    lbl_btn_ans1.FontSize = 16;
                    // Both arms of this check on empty descriptions set the same colours, so the
                    // frames end up decided by ans_para alone. The same holds for every such check
                    // in this method.
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == "" || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {

                        frame1.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.FromHex("#ACFAFF");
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
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == "" || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {

                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame3.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#ACFAFF");
                        frame3.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_3" || ans_para == "ans_pic_3")
                {
                    lbl_btn_ans3.Text = "✓";
                    lbl_btn_ans3.IsVisible = true;
                    lbl_btn_ans3.TextColor = Color.Green;
                    lbl_btn_ans3.FontSize = 16;
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == "" || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#ACFAFF");
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#ACFAFF");
                    }
                }
                else
                {
                    // When ans_para matches no option (for example a question not yet answered),
                    // all three frames are reset to white.
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == "" || value.theory_psv[value.clicks].ans_desc_3 == "")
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
            else
            {
                // An in-progress or new record only gets the frame highlight. No tick label is
                // set, so the labels keep the hidden state that the navigation handlers give them
                // before this call.
                lbl_result.IsVisible = false;
                if (ans_para == "ans_desc_1" || ans_para == "ans_pic_1")
                {
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == "" || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_2" || ans_para == "ans_pic_2")
                {
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == "" || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame3.BackgroundColor = Color.White;
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.FromHex("#F4FFAC");
                        frame3.BackgroundColor = Color.White;
                    }
                }
                else if (ans_para == "ans_desc_3" || ans_para == "ans_pic_3")
                {
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == "" || value.theory_psv[value.clicks].ans_desc_3 == "")
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#F4FFAC");
                    }
                    else
                    {
                        frame1.BackgroundColor = Color.White;
                        frame2.BackgroundColor = Color.White;
                        frame3.BackgroundColor = Color.FromHex("#F4FFAC");
                    }
                }
                else
                {
                    if (value.theory_psv[value.clicks].ans_desc_1 == "" || value.theory_psv[value.clicks].ans_desc_2 == "" || value.theory_psv[value.clicks].ans_desc_3 == "")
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

            // Second pass, for finished records only. It shows lbl_result, which the first pass
            // hid, and disables all three option buttons so a finished answer can't be changed.
            if (value.existing_record == true && value.result_from_list != "IN PROGRESS")
            {
                lbl_result.IsVisible = true;
                btn_ans1.IsEnabled = false;
                btn_ans2.IsEnabled = false;
                btn_ans3.IsEnabled = false;
                // On a finished exam a wrong pick shows two marks: a tick on the answer stored in
                // true_ans and a cross on the chosen one. When the pick matches true_ans, in its
                // desc or pic form, only the tick set in the block above stays.
                if (ans_para != value.theory_psv[value.clicks].true_ans?.Replace("ans_pic_", "ans_desc_"))
                {
                    // true_ans is switched on as stored, in either its desc or pic form. A null or
                    // unrecognised value matches no case and sets no tick.
                    string ans = value.theory_psv[value.clicks].true_ans;
                    switch (ans)
                    {
                        case "ans_desc_1":
                            lbl_btn_ans1.Text = "✓";
                            lbl_btn_ans1.IsVisible = true;
                            lbl_btn_ans1.TextColor = Color.Green;
                            lbl_btn_ans1.FontSize = 16;
                            break;
                        case "ans_pic_1":
                            lbl_btn_ans1.Text = "✓";
                            lbl_btn_ans1.IsVisible = true;
                            lbl_btn_ans1.TextColor = Color.Green;
                            lbl_btn_ans1.FontSize = 16;
                            break;
                        case "ans_desc_2":
                            lbl_btn_ans2.Text = "✓";
                            lbl_btn_ans2.IsVisible = true;
                            lbl_btn_ans2.TextColor = Color.Green;
                            lbl_btn_ans2.FontSize = 16;
                            break;
                        case "ans_pic_2":
                            lbl_btn_ans2.Text = "✓";
                            lbl_btn_ans2.IsVisible = true;
                            lbl_btn_ans2.TextColor = Color.Green;
                            lbl_btn_ans2.FontSize = 16;
                            break;
                        case "ans_desc_3":
                            lbl_btn_ans3.Text = "✓";
                            lbl_btn_ans3.IsVisible = true;
                            lbl_btn_ans3.TextColor = Color.Green;
                            lbl_btn_ans3.FontSize = 16;
                            break;
                        case "ans_pic_3":
                            lbl_btn_ans3.Text = "✓";
                            lbl_btn_ans3.IsVisible = true;
                            lbl_btn_ans3.TextColor = Color.Green;
                            lbl_btn_ans3.FontSize = 16;
                            break;
                    }
                    // This switch runs after the tick switch, so if both target the same label the
                    // cross wins. Example: ans_para "ans_desc_1" and true_ans "ans_desc_3" give a
                    // tick on lbl_btn_ans3. lbl_btn_ans1 first gets a tick from the first pass and
                    // then the cross here.
                    switch (ans_para)
                    {
                        // Only the desc forms of ans_para are matched here, so a pick stored as
                        // "ans_pic_N" gets no cross.
                        case "ans_desc_1":
                            lbl_btn_ans1.Text = "❌";
                            lbl_btn_ans1.IsVisible = true;
                            lbl_btn_ans1.TextColor = Color.Red;
                            lbl_btn_ans1.FontSize = 9;
                            break;
                        case "ans_desc_2":
                            lbl_btn_ans2.Text = "❌";
                            lbl_btn_ans2.IsVisible = true;
                            lbl_btn_ans2.TextColor = Color.Red;
                            lbl_btn_ans2.FontSize = 9;
                            break;
                        case "ans_desc_3":
                            lbl_btn_ans3.Text = "❌";
                            lbl_btn_ans3.IsVisible = true;
                            lbl_btn_ans3.TextColor = Color.Red;
                            lbl_btn_ans3.FontSize = 9;
                            break;
                    }

                }
            }
        }
        /// <summary>
        /// Highlights the first frame in the in-progress colour and records the pick. Nothing is
        /// saved until a navigation handler runs.
        /// </summary>
        private void btn_option1_click(object sender, System.EventArgs e)
        {
            frame1.BackgroundColor = Color.FromHex("#F4FFAC");
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.White;
            // The pick is always stored in desc form, even for picture answers. result_button_ans
            // maps true_ans from pic to desc form before comparing, so "ans_pic_1" as true_ans
            // still matches this pick.
            ans_para = "ans_desc_1";
        }
        /// <summary>
        /// Same as option 1, for the second frame and "ans_desc_2".
        /// </summary>
        private void btn_option2_click(object sender, System.EventArgs e)
        {
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.FromHex("#F4FFAC");
            frame3.BackgroundColor = Color.White;
            ans_para = "ans_desc_2";
        }
        /// <summary>
        /// Same as option 1, for the third frame and "ans_desc_3".
        /// </summary>
        private void btn_option3_click(object sender, System.EventArgs e)
        {
            frame1.BackgroundColor = Color.White;
            frame2.BackgroundColor = Color.White;
            frame3.BackgroundColor = Color.FromHex("#F4FFAC");
            ans_para = "ans_desc_3";
        }
        /// <summary>
        /// Moves one question forward. The first step past the last question ends the exam instead
        /// of showing a question. Every exception in the body, whether from the database save, a
        /// null record or the helpers, is caught below and shown as a connection warning.
        /// </summary>
        private async void next_question(object sender, System.EventArgs e)
        {
            try
            {
                // check_answer runs before count changes, so value.clicks still points at the
                // question being left.
                check_answer();
                // After any forward move there is a question behind the current one, so Back is
                // enabled and given its image.
                btn_back.IsEnabled = true;
                btn_back.Image = "_back.png";
                frame1.BackgroundColor = Color.White;
                frame2.BackgroundColor = Color.White;
                frame3.BackgroundColor = Color.White;
                // count and value.clicks are kept equal. The other methods read only value.clicks,
                // so both must change together.
                count = count + 1;
                value.clicks = count;
                // getBookmarkFromCurrent is only called when a local record exists.
                if (value.save_local_theory!=null)
                {
                    getBookmarkFromCurrent();
                }
                
                // Valid question indexes are 0–49 for these three categories and 0–69 for all
                // others.
                if (value.exam_category == "gdl" || value.exam_category == "psv" || value.exam_category == "konduktor")
                {
                    switch (value.clicks)
                    {
                        // Reached by pressing Next (shown as Submit) on index 49. Next is disabled
                        // and the results are saved. No question is read at index 50, so
                        // theory_psv is not indexed past its last question here.
                        case 50:
                            btn_next.IsEnabled = false;
                            SaveToLocalDBAsync();
                            CheckConnection_SaveAsync();
                            break;
                        default:
                            // The tick and cross labels are hidden before the rebuild, because
                            // result_button_ans only turns on the marks it needs.
                            lbl_btn_ans1.IsVisible = false;
                            lbl_btn_ans2.IsVisible = false;
                            lbl_btn_ans3.IsVisible = false;
                            bind_img_generate_option_btns();
#pragma warning disable CS0618 // Type or member is obsolete
                            check_available_ans();
                            // result_button_ans runs after check_available_ans and after the
                            // options for the new index are built, so its colours and marks land
                            // on the new question's controls.
                            result_button_ans();
                            // Records already marked PASS, FAIL, LULUS or GAGAL are left as they
                            // are. Any other result, including "IN PROGRESS" itself, is set to "IN
                            // PROGRESS" and saved. Both arms do the same thing. save_local_theory
                            // is used here without the null check made above, so a null record
                            // throws and the catch shows the warning.
                            if (value.result_from_list != "PASS" && value.result_from_list != "FAIL" && value.result_from_list != "LULUS" && value.result_from_list != "GAGAL")
                            {
                                if (value.result_from_list == "IN PROGRESS")
                                {
                                    value.save_local_theory.result = "IN PROGRESS";
                                    await App.Database.SaveItemAsync(value.save_local_theory);
                                }
                                else
                                { 
                                    value.save_local_theory.result = "IN PROGRESS";
                                    await App.Database.SaveItemAsync(value.save_local_theory);
                                }
                                
                            }
                            // Index 49 is the last question, so the Next button switches to the
                            // Submit image. previous_question puts the Next image back.
                            if (value.clicks == 49)
                            {
                                btn_next.Image = "_submit.png";
                            }
                            break;
                    }
                }
                else
                {
                    switch (value.clicks)
                    {
                        // Same end-of-exam step as case 50, reached from index 69 for categories
                        // other than the three above.
                        case 70:
                            btn_next.IsEnabled = false;
                            SaveToLocalDBAsync();
                            CheckConnection_SaveAsync();
                            break;
                        default:
                            lbl_btn_ans1.IsVisible = false;
                            lbl_btn_ans2.IsVisible = false;
                            lbl_btn_ans3.IsVisible = false;
                            bind_img_generate_option_btns();
#pragma warning disable CS0618 // Type or member is obsolete
                            check_available_ans();
                            result_button_ans();
                            if (value.result_from_list != "PASS" && value.result_from_list != "FAIL" && value.result_from_list != "LULUS" && value.result_from_list != "GAGAL")
                            {
                                if (value.result_from_list == "IN PROGRESS")
                                {
                                    value.save_local_theory.result = "IN PROGRESS";
                                    await App.Database.SaveItemAsync(value.save_local_theory);
                                }
                                else
                                {
                                    value.save_local_theory.result = "IN PROGRESS";
                                    await App.Database.SaveItemAsync(value.save_local_theory);
                                }

                            }
                            // Last question for these categories, so the Submit image is shown.
                            if (value.clicks == 69)
                            {
                                btn_next.Image = "_submit.png";
                            }
                            break;
                    }
                }
            }
            catch
            {
                // The alert language follows exam_language_pick. Any value other than "Malay"
                // gives the English text. The same warning is shown whatever exception was thrown.
                if (value.exam_language_pick == "Malay")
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
        /// Moves one question back, mirroring next_question: same redraw, same save rule and same
        /// catch. It has no end-of-exam case. Nothing here stops count going below zero; only the
        /// Back button being disabled at index 0 keeps this handler from reaching it.
        /// </summary>
        private async void previous_question(object sender, System.EventArgs e)
        {
            try
            {
                // As in next_question, check_answer runs while value.clicks still points at the
                // question being left.
                check_answer();
                // Example: going from index 49 back to 48 sets count and value.clicks to 48. The
                // redraw below then reads theory_psv[48].
                count = count - 1;
                value.clicks = count;
                if (value.save_local_theory != null)
                {  
                    getBookmarkFromCurrent();
                }
                lbl_btn_ans1.IsVisible = false;
                lbl_btn_ans2.IsVisible = false;
                lbl_btn_ans3.IsVisible = false;
                bind_img_generate_option_btns();
#pragma warning disable CS0618 // Type or member is obsolete
                check_available_ans();
                result_button_ans();
                if (value.result_from_list != "PASS" && value.result_from_list != "FAIL" && value.result_from_list != "LULUS" && value.result_from_list != "GAGAL")
                {
                    if (value.result_from_list == "IN PROGRESS")
                    {
                        value.save_local_theory.result = "IN PROGRESS";
                        await App.Database.SaveItemAsync(value.save_local_theory);
                    }
                    else
                    {
                        value.save_local_theory.result = "IN PROGRESS";
                        await App.Database.SaveItemAsync(value.save_local_theory);
                    }

                }
                // At index 0 there is no earlier question, so Back is disabled and its image
                // cleared. next_question turns it on again.
                if (value.clicks == 0)
                {
                    btn_back.IsEnabled = false;
                    btn_back.Image = null;
                }
                else
                {
                    // Any index above 0 is below the last question, so the Next image replaces the
                    // Submit image that index 49 or 69 may have set.
                    btn_next.Image = "_next.png";
                }
            }
            catch
            {
                if (value.exam_language_pick == "Malay")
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
