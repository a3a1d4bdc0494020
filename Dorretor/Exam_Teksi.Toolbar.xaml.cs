/*
 * Handles the exam page's toolbar actions: going to the question list, going back home, and
 * bookmarking the current question. These actions share state through `value`: the
 * `save_local_theory` record, the exam result, the timer flag and duration, and the chosen
 * language. They also share the page fields `check` and `count`. GetAllQuestionPage stores
 * unfinished answers in the local database and records the time from `lbl_timer` before it pushes
 * QuestionList. BackToHome starts saving only when the device reports a connection, and otherwise
 * shows a warning in the chosen language. bookmark_question writes its flag into the
 * `save_local_theory` record.
 */
using Plugin.Connectivity;
using System;
using System.Threading.Tasks;
using Dorretor.Models;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Dorretor
{
    public partial class Exam_Teksi : ContentPage
    {
        //===============================================
        // Page Changing - When user click next or prev
        //===============================================

        // When user click next button go to QuestionList Page
        async void GetAllQuestionPage(object sender, EventArgs e)
        {
            // The loading overlay stays visible through the save and the delay below, and is
            // hidden again just before navigation.
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            //===============================================================
            // if not pass or not fail will save the result in IN PROGRESS
            //===============================================================
            if (value.result_from_list != "PASS" && value.result_from_list != "FAIL" && value.result_from_list != "LULUS" && value.result_from_list != "GAGAL")
            {
                // Both branches run the same steps. Any result other than the four finished values
                // (English and Malay PASS/FAIL) is stored as "IN PROGRESS", while a finished exam
                // is not saved again here.
                if (value.result_from_list == "IN PROGRESS")
                {
                    // The order is check_answer, then set the result, then await the save, so the
                    // database write starts only after check_answer has returned.
                    check_answer();
                    value.save_local_theory.result = "IN PROGRESS";
                    // This save also stores any bookmark flags that bookmark_question set on the
                    // same `save_local_theory` object.
                    await App.Database.SaveItemAsync(value.save_local_theory);
                }
                else
                {
                    // This branch covers every other unfinished result, such as an empty or unset
                    // value, and saves it exactly as the branch above does.
                    check_answer();
                    value.save_local_theory.result = "IN PROGRESS";
                    await App.Database.SaveItemAsync(value.save_local_theory);
                }
            }
            // A fixed one-second pause runs before the timer is read and the overlay is hidden, so
            // the overlay shows for at least that long.
            await Task.Delay(1000);
            //=====================================================
            // if the exam is timer type will save the duration
            //=====================================================
            if (value.timer == true)
            {
                // Reads `lbl_timer.Text` as "MM:SS", with minutes from characters 0–1 and seconds
                // from characters 3–4. For example, "07:45" gives TimeSpan(0, 7, 45), which is 7
                // minutes 45 seconds. Text shorter than five characters, or with non-digits in
                // those places, makes Substring or Convert throw. Minutes above 59 are carried
                // into hours by TimeSpan, so "90:00" gives 1 hour 30 minutes.
                value.duration = new TimeSpan(0, Convert.ToInt32(lbl_timer.Text.Substring(0, 2)), Convert.ToInt32(lbl_timer.Text.Substring(3, 2)));
            }
            // The overlay is cleared before PushAsync so it is no longer showing when this page is
            // returned to.
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            frame_indicator.IsVisible = false;
            //==============================
            // Push to the QuestionList
            //==============================
            await Navigation.PushAsync(new QuestionList());
        }

        // When user click Back button save the exam if online

        void BackToHome(object sender, EventArgs e)
        {
            // The try block shows the overlay and starts the saves when connected. Both the
            // offline case and any exception thrown by the calls inside the try end in the same
            // catch, which hides the overlay and shows the warning.
            try
            {
                frame_indicator.IsVisible = true;
                activity_indicator.IsVisible = true;
                activity_indicator.IsRunning = true;
                // Plugin.Connectivity's current network state decides whether any saving is
                // attempted.
                if (CrossConnectivity.Current.IsConnected)
                {
                    // The local save is started before the connection-checking save. Neither call
                    // is awaited, so the handler returns without waiting for them, and the overlay
                    // shown above is not hidden on this path.
                    SaveToLocalDBAsync();
                    CheckConnection_SaveAsync();
                }
                else
                {
                    // A bare Exception is thrown so that the offline case goes through the catch
                    // below and reuses its cleanup and alert.
                    throw new Exception();
                }
            }
            catch
            {
                activity_indicator.IsVisible = false;
                activity_indicator.IsRunning = false;

                frame_indicator.IsVisible = false;
                // Only an exact "Malay" value gets the Malay text, and any other value gets
                // English. DisplayAlert is not awaited, so the handler ends while the alert is
                // still open.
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


        //===============================================
        // Bookmark Question - easy for user to identifie the question bookmarked question
        //===============================================

        void bookmark_question(object sender, EventArgs e)
        {
            // `check` holds the bookmark state for the current question. Each tap flips it and
            // swaps the `btn_flag` icon to match.
            if (check == false)
            {
                check = true;
                btn_flag.Icon = "_bookmarked.png";
            }
            else
            {
                check = false;
                btn_flag.Icon = "_bookmark.png";
            }
            // `count` is a zero-based question index, so case n sets book_q(n+1). For example,
            // count 4 sets book_q5. A value outside 0–59 matches no case, so only the icon and
            // `check` change and nothing is recorded. The flag stays on the in-memory record until
            // GetAllQuestionPage saves it.
            switch (count)
            {
                case 0:
                    value.save_local_theory.book_q1 = check;
                    break;
                case 1:
                    value.save_local_theory.book_q2 = check;
                    break;
                case 2:
                    value.save_local_theory.book_q3 = check;
                    break;
                case 3:
                    value.save_local_theory.book_q4 = check;
                    break;
                case 4:
                    value.save_local_theory.book_q5 = check;
                    break;
                case 5:
                    value.save_local_theory.book_q6 = check;
                    break;
                case 6:
                    value.save_local_theory.book_q7 = check;
                    break;
                case 7:
                    value.save_local_theory.book_q8 = check;
                    break;
                case 8:
                    value.save_local_theory.book_q9 = check;
                    break;
                case 9:
                    value.save_local_theory.book_q10 = check;
                    break;
                case 10:
                    value.save_local_theory.book_q11 = check;
                    break;
                case 11:
                    value.save_local_theory.book_q12 = check;
                    break;
                case 12:
                    value.save_local_theory.book_q13 = check;
                    break;
                case 13:
                    value.save_local_theory.book_q14 = check;
                    break;
                case 14:
                    value.save_local_theory.book_q15 = check;
                    break;
                case 15:
                    value.save_local_theory.book_q16 = check;
                    break;
                case 16:
                    value.save_local_theory.book_q17 = check;
                    break;
                case 17:
                    value.save_local_theory.book_q18 = check;
                    break;
                case 18:
                    value.save_local_theory.book_q19 = check;
                    break;
                case 19:
                    value.save_local_theory.book_q20 = check;
                    break;
                case 20:
                    value.save_local_theory.book_q21 = check;
                    break;
                case 21:
                    value.save_local_theory.book_q22 = check;
                    break;
                case 22:
                    value.save_local_theory.book_q23 = check;
                    break;
                case 23:
                    value.save_local_theory.book_q24 = check;
                    break;
                case 24:
                    value.save_local_theory.book_q25 = check;
                    break;
                case 25:
                    value.save_local_theory.book_q26 = check;
                    break;
                case 26:
                    value.save_local_theory.book_q27 = check;
                    break;
                case 27:
                    value.save_local_theory.book_q28 = check;
                    break;
                case 28:
                    value.save_local_theory.book_q29 = check;
                    break;
                case 29:
                    value.save_local_theory.book_q30 = check;
                    break;
                case 30:
                    value.save_local_theory.book_q31 = check;
                    break;
                case 31:
                    value.save_local_theory.book_q32 = check;
                    break;
                case 32:
                    value.save_local_theory.book_q33 = check;
                    break;
                case 33:
                    value.save_local_theory.book_q34 = check;
                    break;
                case 34:
                    value.save_local_theory.book_q35 = check;
                    break;
                case 35:
                    value.save_local_theory.book_q36 = check;
                    break;
                case 36:
                    value.save_local_theory.book_q37 = check;
                    break;
                case 37:
                    value.save_local_theory.book_q38 = check;
                    break;
                case 38:
                    value.save_local_theory.book_q39 = check;
                    break;
                case 39:
                    value.save_local_theory.book_q40 = check;
                    break;
                case 40:
                    value.save_local_theory.book_q41 = check;
                    break;
                case 41:
                    value.save_local_theory.book_q42 = check;
                    break;
                case 42:
                    value.save_local_theory.book_q43 = check;
                    break;
                case 43:
                    value.save_local_theory.book_q44 = check;
                    break;
                case 44:
                    value.save_local_theory.book_q45 = check;
                    break;
                case 45:
                    value.save_local_theory.book_q46 = check;
                    break;
                case 46:
                    value.save_local_theory.book_q47 = check;
                    break;
                case 47:
                    value.save_local_theory.book_q48 = check;
                    break;
                case 48:
                    value.save_local_theory.book_q49 = check;
                    break;
                case 49:
                    value.save_local_theory.book_q50 = check;
                    break;
                case 50:
                    value.save_local_theory.book_q51 = check;
                    break;
                case 51:
                    value.save_local_theory.book_q52 = check;
                    break;
                case 52:
                    value.save_local_theory.book_q53 = check;
                    break;
                case 53:
                    value.save_local_theory.book_q54 = check;
                    break;
                case 54:
                    value.save_local_theory.book_q55 = check;
                    break;
                case 55:
                    value.save_local_theory.book_q56 = check;
                    break;
                case 56:
                    value.save_local_theory.book_q57 = check;
                    break;
                case 57:
                    value.save_local_theory.book_q58 = check;
                    break;
                case 58:
                    value.save_local_theory.book_q59 = check;
                    break;
                // The last case maps count 59 to book_q60, which makes 60 bookmark slots in all.
                case 59:
                    value.save_local_theory.book_q60 = check;
                    break;
            }
        }
    }
}
