/*
 * Keeps the answers, grading, saving and timing of the Exam_Teksi page, all working on the shared
 * value object and the page fields count, ans_para and check. check_answer writes ans_para into
 * the q slot chosen by count and copies sixty question numbers into the record.
 * check_available_ans reads the same slot back into ans_para and check. SaveToLocalDBAsync sends
 * the record as JSON to the web helper, stores the reply in its result field and saves the record
 * to the local database. CheckConnection_SaveAsync reads that result to pick its message, and
 * StartCountDown drives the on-screen timer from value.duration.
 */
using System;
using Xamarin.Forms;
using Dorretor.Models;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Plugin.Connectivity;
using Newtonsoft.Json;
using Dorretor.Services;
using System.Collections.Generic;

namespace Dorretor
{
    public partial class Exam_Teksi : ContentPage
    {
        /// <summary>
        /// Grades and stores the current attempt. It is async void, so callers cannot await it or
        /// see its exceptions, and every failure lands in the catch below. The steps run in a fixed
        /// order: the record is serialized and graded, the reply is written into result, an id is
        /// filled in if missing, and only then is the record saved. This order means the stored row
        /// already carries both the grade and its id.
        /// </summary>
        async void SaveToLocalDBAsync()
        {
            try
            {
                // Both start empty. When the category is not "teksi" no web call is made, and
                // result is set to an empty string before the save.
                String ans_json = "";
                String response = "";

                // Connectivity is checked first. When offline, nothing is graded or saved, and the
                // throw in the else branch sends control to the warning alert.
                if (CrossConnectivity.Current.IsConnected)
                {
                    if (value.exam_category == "teksi")
                    {
                        // The whole save_local_theory record goes out as one JSON string,
                        // including the s question numbers and q answers that check_answer filled
                        // in.
                        ans_json = JsonConvert.SerializeObject(value.save_local_theory);
                        // The reply string is stored unchanged. CheckConnection_SaveAsync treats
                        // PASS or LULUS as a pass and FAIL or GAGAL as a fail. Any other reply, an
                        // empty one included, counts as still under test.
                        response = DependencyService.Get<IWebReferenceHelper>().Check_Teksi_Answer(ans_json);
                    }

                    // Result is written before the save below, so the grade is part of the stored
                    // row.
                    value.save_local_theory.result = response; 

                    // An id that is already present is kept, so saving the same record again
                    // reuses it. Only an empty or null id gets a new one.
                    if (value.save_local_theory.testid == "" || value.save_local_theory.testid == null)
                    {
                        // The id is built from the start time plus the "KPP" suffix. "HH" is the
                        // 24-hour clock, so a start at 02:05 and one at 14:05 on the same day give
                        // different ids.
                        value.save_local_theory.testid = value.save_local_theory.start_time.ToString("ddMMyyyyHHmm") + "KPP";
                    }

                    // Sets the stored duration to exactly one hour. StartCountDown compares
                    // value.duration with one hour, so a countdown started after this begins from
                    // the full hour.
                    value.duration = new TimeSpan(1, 0, 0);

                    // The save is awaited, so database errors also reach the catch below and show
                    // the same internet warning as being offline.
                    await App.Database.SaveItemAsync(value.save_local_theory);
                }
                else
                {
                    // This bare exception exists only to jump to the catch, which shows the
                    // connection warning.
                    throw new Exception();
                }
            }
            catch
            {
                // Any exception ends here, whether it comes from being offline, the web call, JSON
                // or the database. The alert text follows value.exam_language_pick: "Malay" gives
                // the Malay text and any other value, null included, gives the English text.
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
        /// Starts a repeating one-second timer that counts down and writes the remaining time to
        /// lbl_timer. The count starts at one hour, unless value.duration holds a different span;
        /// then that span is used. Both branches run the same tick logic.
        /// </summary>
        private void StartCountDown()
        {
            // The default start is 01:00:00. The tick lambdas capture this local and change it on
            // each tick, so each call of StartCountDown keeps its own counter.
            TimeSpan countDownTimeSpan = new TimeSpan(1, 0, 0);
            // One second serves as both the timer interval and the amount taken off per tick, so
            // the label counts in real seconds.
            TimeSpan substractionTimeSpan = new TimeSpan(0, 0, 1);

            // The try covers only setting up the timer. The tick callbacks run later, so an
            // exception inside a tick is not caught here.
            try
            {
                // Example: a duration of 00:30:00 differs from one hour, so the count starts at 30
                // minutes. A duration of exactly 01:00:00 goes to the else branch and starts from
                // the default, which is the same value.
                if (value.duration != countDownTimeSpan)
                {
                    countDownTimeSpan = value.duration;

                    // The first tick comes one second after the timer starts, so the label keeps
                    // its earlier text for that first second.
                    Device.StartTimer(substractionTimeSpan, () => {
                        countDownTimeSpan = countDownTimeSpan.Subtract(substractionTimeSpan);

                        // The span text, such as "00:59:59", is parsed as a time of day so that it
                        // can be formatted. "mm:ss" then shows only minutes and seconds, so the
                        // first tick from one hour shows 59:59.
                        DateTime dateTime = Convert.ToDateTime(countDownTimeSpan.ToString());
                        lbl_timer.Text = dateTime.ToString("mm:ss");

                        // Only minutes and seconds are tested, so the timer stops when both are
                        // zero. Counting down from 01:00:00, that happens after 3600 ticks, at
                        // 00:00:00.
                        if (countDownTimeSpan.Minutes == 0 && countDownTimeSpan.Seconds == 0)
                        {
                            // The alert is not awaited. The callback returns false at once, which
                            // ends the timer, while the alert stays on screen.
                            DisplayAlert("Amaran", "Masa Tamat", "Okey");
                            return false;
                        }

                        return true; //balikkan true supaya dia teruskan ulang subs.
                    });
                }
                else
                {
                    // Same tick logic as the branch above, counting down from the default hour
                    // held in countDownTimeSpan.
                    Device.StartTimer(substractionTimeSpan, () => {
                        countDownTimeSpan = countDownTimeSpan.Subtract(substractionTimeSpan);

                        DateTime dateTime = Convert.ToDateTime(countDownTimeSpan.ToString());
                        lbl_timer.Text = dateTime.ToString("mm:ss");

                        // Example: starting from 01:00:00, this reaches 00:00:00 on the 3600th
                        // tick, shows 00:00, raises the alert and ends the timer.
                        if (countDownTimeSpan.Minutes == 0 && countDownTimeSpan.Seconds == 0)
                        {
                            DisplayAlert("Amaran", "Masa Tamat", "Okey");
                            return false;
                        }

                        return true; //balikkan true supaya dia teruskan ulang subs.
                    });
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Resets the page's per-attempt state and shows the grade stored in
        /// save_local_theory.result. It then returns to the root page and refreshes value.student
        /// from the web helper. The result must already be set, as SaveToLocalDBAsync does, for the
        /// pass or fail message to appear; otherwise the "still under test" message is shown.
        /// </summary>
        private async void CheckConnection_SaveAsync()
        {
            try
            {
                // The counter and the click count go back to zero, result_from_list is emptied and
                // existing_record is cleared. A later attempt on this page therefore starts again
                // at index 0 of check_answer's slots.
                count = 0;
                value.clicks = count;

                value.result_from_list = "";

                value.existing_record = false;

                // The activity indicator and its frame are stopped and hidden before any dialog
                // opens, so the dialog is the only thing waiting on the user.
                activity_indicator.IsVisible = false;
                activity_indicator.IsRunning = false;

                frame_indicator.IsVisible = false;

                // Both the English and the Malay result words are accepted, because the web
                // helper's reply is stored without change.
                if(value.save_local_theory.result == "PASS" || value.save_local_theory.result == "LULUS")
                {
                    // With null as the accept button, only the cancel button "Laman Utama" is
                    // offered. Tapping it makes DisplayAlert return false, so the branch below
                    // pops to the root page.
                    var check = await DisplayAlert("Kenyataan", "Keputusan: Lulus" + Environment.NewLine + "Sila semak keputusan dalam ujian rekod.", null, "Laman Utama");

                    if(check == false)
                    {
                        await Navigation.PopToRootAsync();
                    }
                }
                else if(value.save_local_theory.result == "FAIL" || value.save_local_theory.result == "GAGAL")
                {
                    // Same dialog with the fail wording. The same false return from the single
                    // button leads back to the root page.
                    var check = await DisplayAlert("Kenyataan", "Keputusan: Gagal" + Environment.NewLine + "Sila semak keputusan dalam ujian rekod.", null, "Laman Utama");

                    if (check == false)
                    {
                        await Navigation.PopToRootAsync();
                    }
                }
                else
                {
                    // Any other result, an empty string or null included, is shown as still under
                    // test.
                    var check = await DisplayAlert("Kenyataan", "Keputusan: Sedang Diuji" + Environment.NewLine + "Sila semak keputusan dalam ujian rekod.", null, "Laman Utama");

                    if (check == false)
                    {
                        await Navigation.PopToRootAsync();
                    }
                }

                // Each await above finishes first, so the student refresh runs only after the
                // dialog and the navigation are done. If the device is offline at this point, the
                // warning still appears, even though the result has already been shown.
                if (CrossConnectivity.Current.IsConnected)
                {
                    // The helper gets the student's stu_ic and the id as a string, and returns a
                    // JSON list. Only its first element replaces value.student. An empty list
                    // makes the [0] index throw, which also ends in the connection warning, and
                    // value.student then keeps its old object.
                    value.student = JsonConvert.DeserializeObject<List<master_student>>(DependencyService.Get<IWebReferenceHelper>().RefreshStudent(value.student.stu_ic, value.student.id.ToString()))[0];
                }
                else
                {
                    throw new Exception();
                }
            }
            catch
            {
                // As in SaveToLocalDBAsync, every exception in this method ends here, and the
                // alert language is picked by value.exam_language_pick.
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
        /// Stores the current answer for the question at index count, and refreshes the record's
        /// sixty question numbers and its modification time. It must run while count still points
        /// at the answered question, because the slot is chosen from count alone. A count outside 0
        /// to 59 changes no answer slot, though the time and the s fields are still written.
        /// </summary>
        public void check_answer()
        {
            // The time is stored in UTC, converted from the device's local clock at the moment of
            // the call.
            value.save_local_theory.lst_modif_dtm = DateTime.Now.ToUniversalTime();
            // count is read once into a local, so the slot chosen below matches the value it had
            // on entry.
            var count_value = count;

            // s1 to s60 take the jpj_ques_no of theory_psv entries 0 to 59. theory_psv must
            // therefore have entries at all of those indexes before this runs. These copies are
            // repeated on every call, so they always mirror the current theory_psv.
            value.save_local_theory.s1 = value.theory_psv[0].jpj_ques_no;
            value.save_local_theory.s2 = value.theory_psv[1].jpj_ques_no;
            value.save_local_theory.s3 = value.theory_psv[2].jpj_ques_no;
            value.save_local_theory.s4 = value.theory_psv[3].jpj_ques_no;
            value.save_local_theory.s5 = value.theory_psv[4].jpj_ques_no;
            value.save_local_theory.s6 = value.theory_psv[5].jpj_ques_no;
            value.save_local_theory.s7 = value.theory_psv[6].jpj_ques_no;
            value.save_local_theory.s8 = value.theory_psv[7].jpj_ques_no;
            value.save_local_theory.s9 = value.theory_psv[8].jpj_ques_no;
            value.save_local_theory.s10 = value.theory_psv[9].jpj_ques_no;

            // Second block: indexes 10 to 19 fill s11 to s20. The field number is always the index
            // plus one.
            value.save_local_theory.s11 = value.theory_psv[10].jpj_ques_no;
            value.save_local_theory.s12 = value.theory_psv[11].jpj_ques_no;
            value.save_local_theory.s13 = value.theory_psv[12].jpj_ques_no;
            value.save_local_theory.s14 = value.theory_psv[13].jpj_ques_no;
            value.save_local_theory.s15 = value.theory_psv[14].jpj_ques_no;
            value.save_local_theory.s16 = value.theory_psv[15].jpj_ques_no;
            value.save_local_theory.s17 = value.theory_psv[16].jpj_ques_no;
            value.save_local_theory.s18 = value.theory_psv[17].jpj_ques_no;
            value.save_local_theory.s19 = value.theory_psv[18].jpj_ques_no;
            value.save_local_theory.s20 = value.theory_psv[19].jpj_ques_no;

            value.save_local_theory.s21 = value.theory_psv[20].jpj_ques_no;
            value.save_local_theory.s22 = value.theory_psv[21].jpj_ques_no;
            value.save_local_theory.s23 = value.theory_psv[22].jpj_ques_no;
            value.save_local_theory.s24 = value.theory_psv[23].jpj_ques_no;
            value.save_local_theory.s25 = value.theory_psv[24].jpj_ques_no;
            value.save_local_theory.s26 = value.theory_psv[25].jpj_ques_no;
            value.save_local_theory.s27 = value.theory_psv[26].jpj_ques_no;
            value.save_local_theory.s28 = value.theory_psv[27].jpj_ques_no;
            value.save_local_theory.s29 = value.theory_psv[28].jpj_ques_no;
            value.save_local_theory.s30 = value.theory_psv[29].jpj_ques_no;

            // Indexes 30 to 39 fill s31 to s40, keeping the same index-plus-one rule.
            value.save_local_theory.s31 = value.theory_psv[30].jpj_ques_no;
            value.save_local_theory.s32 = value.theory_psv[31].jpj_ques_no;
            value.save_local_theory.s33 = value.theory_psv[32].jpj_ques_no;
            value.save_local_theory.s34 = value.theory_psv[33].jpj_ques_no;
            value.save_local_theory.s35 = value.theory_psv[34].jpj_ques_no;
            value.save_local_theory.s36 = value.theory_psv[35].jpj_ques_no;
            value.save_local_theory.s37 = value.theory_psv[36].jpj_ques_no;
            value.save_local_theory.s38 = value.theory_psv[37].jpj_ques_no;
            value.save_local_theory.s39 = value.theory_psv[38].jpj_ques_no;
            value.save_local_theory.s40 = value.theory_psv[39].jpj_ques_no;

            value.save_local_theory.s41 = value.theory_psv[40].jpj_ques_no;
            value.save_local_theory.s42 = value.theory_psv[41].jpj_ques_no;
            value.save_local_theory.s43 = value.theory_psv[42].jpj_ques_no;
            value.save_local_theory.s44 = value.theory_psv[43].jpj_ques_no;
            value.save_local_theory.s45 = value.theory_psv[44].jpj_ques_no;
            value.save_local_theory.s46 = value.theory_psv[45].jpj_ques_no;
            value.save_local_theory.s47 = value.theory_psv[46].jpj_ques_no;
            value.save_local_theory.s48 = value.theory_psv[47].jpj_ques_no;
            value.save_local_theory.s49 = value.theory_psv[48].jpj_ques_no;
            value.save_local_theory.s50 = value.theory_psv[49].jpj_ques_no;

            // The last block, indexes 50 to 59, fills s51 to s60. These are the highest indexes
            // read, so sixty entries are the minimum theory_psv must hold.
            value.save_local_theory.s51 = value.theory_psv[50].jpj_ques_no;
            value.save_local_theory.s52 = value.theory_psv[51].jpj_ques_no;
            value.save_local_theory.s53 = value.theory_psv[52].jpj_ques_no;
            value.save_local_theory.s54 = value.theory_psv[53].jpj_ques_no;
            value.save_local_theory.s55 = value.theory_psv[54].jpj_ques_no;
            value.save_local_theory.s56 = value.theory_psv[55].jpj_ques_no;
            value.save_local_theory.s57 = value.theory_psv[56].jpj_ques_no;
            value.save_local_theory.s58 = value.theory_psv[57].jpj_ques_no;
            value.save_local_theory.s59 = value.theory_psv[58].jpj_ques_no;
            value.save_local_theory.s60 = value.theory_psv[59].jpj_ques_no;
            
            // The slot is count plus one: count 0 writes q1, count 12 writes q13 and count 59
            // writes q60. Any answer already in that slot is overwritten with ans_para, even if
            // ans_para is null.
            switch (count_value)
            {
                case 0:
                    {
                        value.save_local_theory.q1 = ans_para;
                        break;
                    }
                case 1:
                    {
                        value.save_local_theory.q2 = ans_para;
                        break;
                    }
                case 2:
                    {
                        value.save_local_theory.q3 = ans_para;
                        break;
                    }
                case 3:
                    {
                        value.save_local_theory.q4 = ans_para;
                        break;
                    }
                case 4:
                    {
                        value.save_local_theory.q5 = ans_para;
                        break;
                    }
                case 5:
                    {
                        value.save_local_theory.q6 = ans_para;
                        break;
                    }
                case 6:
                    {
                        value.save_local_theory.q7 = ans_para;
                        break;
                    }
                case 7:
                    {
                        value.save_local_theory.q8 = ans_para;
                        break;
                    }
                case 8:
                    {
                        value.save_local_theory.q9 = ans_para;
                        break;
                    }
                case 9:
                    {
                        value.save_local_theory.q10 = ans_para;
                        break;
                    }
                // Example: count 10 is the eleventh question, so ans_para goes to q11.
                // check_available_ans reads q11 back for the same count.
                case 10:
                    {
                        value.save_local_theory.q11 = ans_para;
                        break;
                    }
                case 11:
                    {
                        value.save_local_theory.q12 = ans_para;
                        break;
                    }
                case 12:
                    {
                        value.save_local_theory.q13 = ans_para;
                        break;
                    }
                case 13:
                    {
                        value.save_local_theory.q14 = ans_para;
                        break;
                    }
                case 14:
                    {
                        value.save_local_theory.q15 = ans_para;
                        break;
                    }
                case 15:
                    {
                        value.save_local_theory.q16 = ans_para;
                        break;
                    }
                case 16:
                    {
                        value.save_local_theory.q17 = ans_para;
                        break;
                    }
                case 17:
                    {
                        value.save_local_theory.q18 = ans_para;
                        break;
                    }
                case 18:
                    {
                        value.save_local_theory.q19 = ans_para;
                        break;
                    }
                case 19:
                    {
                        value.save_local_theory.q20 = ans_para;
                        break;
                    }
                case 20:
                    {
                        value.save_local_theory.q21 = ans_para;
                        break;
                    }
                case 21:
                    {
                        value.save_local_theory.q22 = ans_para;
                        break;
                    }
                case 22:
                    {
                        value.save_local_theory.q23 = ans_para;
                        break;
                    }
                case 23:
                    {
                        value.save_local_theory.q24 = ans_para;
                        break;
                    }
                case 24:
                    {
                        value.save_local_theory.q25 = ans_para;
                        break;
                    }
                case 25:
                    {
                        value.save_local_theory.q26 = ans_para;
                        break;
                    }
                case 26:
                    {
                        value.save_local_theory.q27 = ans_para;
                        break;
                    }
                case 27:
                    {
                        value.save_local_theory.q28 = ans_para;
                        break;
                    }
                case 28:
                    {
                        value.save_local_theory.q29 = ans_para;
                        break;
                    }
                case 29:
                    {
                        value.save_local_theory.q30 = ans_para;
                        break;
                    }
                // count 30 writes q31. The case labels and field numbers stay one apart
                // throughout, and a mismatch here would store an answer under the wrong question.
                case 30:
                    {
                        value.save_local_theory.q31 = ans_para;
                        break;
                    }
                case 31:
                    {
                        value.save_local_theory.q32 = ans_para;
                        break;
                    }
                case 32:
                    {
                        value.save_local_theory.q33 = ans_para;
                        break;
                    }
                case 33:
                    {
                        value.save_local_theory.q34 = ans_para;
                        break;
                    }
                case 34:
                    {
                        value.save_local_theory.q35 = ans_para;
                        break;
                    }
                case 35:
                    {
                        value.save_local_theory.q36 = ans_para;
                        break;
                    }
                case 36:
                    {
                        value.save_local_theory.q37 = ans_para;
                        break;
                    }
                case 37:
                    {
                        value.save_local_theory.q38 = ans_para;
                        break;
                    }
                case 38:
                    {
                        value.save_local_theory.q39 = ans_para;
                        break;
                    }
                case 39:
                    {
                        value.save_local_theory.q40 = ans_para;
                        break;
                    }
                case 40:
                    {
                        value.save_local_theory.q41 = ans_para;
                        break;
                    }
                case 41:
                    {
                        value.save_local_theory.q42 = ans_para;
                        break;
                    }
                case 42:
                    {
                        value.save_local_theory.q43 = ans_para;
                        break;
                    }
                case 43:
                    {
                        value.save_local_theory.q44 = ans_para;
                        break;
                    }
                case 44:
                    {
                        value.save_local_theory.q45 = ans_para;
                        break;
                    }
                case 45:
                    {
                        value.save_local_theory.q46 = ans_para;
                        break;
                    }
                case 46:
                    {
                        value.save_local_theory.q47 = ans_para;
                        break;
                    }
                case 47:
                    {
                        value.save_local_theory.q48 = ans_para;
                        break;
                    }
                case 48:
                    {
                        value.save_local_theory.q49 = ans_para;
                        break;
                    }
                case 49:
                    {
                        value.save_local_theory.q50 = ans_para;
                        break;
                    }
                case 50:
                    {
                        value.save_local_theory.q51 = ans_para;
                        break;
                    }
                case 51:
                    {
                        value.save_local_theory.q52 = ans_para;
                        break;
                    }
                case 52:
                    {
                        value.save_local_theory.q53 = ans_para;
                        break;
                    }
                case 53:
                    {
                        value.save_local_theory.q54 = ans_para;
                        break;
                    }
                case 54:
                    {
                        value.save_local_theory.q55 = ans_para;
                        break;
                    }
                case 55:
                    {
                        value.save_local_theory.q56 = ans_para;
                        break;
                    }
                case 56:
                    {
                        value.save_local_theory.q57 = ans_para;
                        break;
                    }
                case 57:
                    {
                        value.save_local_theory.q58 = ans_para;
                        break;
                    }
                case 58:
                    {
                        value.save_local_theory.q59 = ans_para;
                        break;
                    }
                // Highest case. A count of 60 or more, or a negative count, matches no case, and
                // no answer is stored.
                case 59:
                    {
                        value.save_local_theory.q60 = ans_para;
                        break;
                    }
            }
        }

        /// <summary>
        /// Does the reverse of check_answer. It loads the saved answer and the book_q value for the
        /// question at index count into ans_para and check, so those page fields reflect what the
        /// record holds for that question. With no stored answer, ans_para takes whatever the q
        /// field holds. A count outside 0 to 59 leaves both fields with their earlier values.
        /// </summary>
        public void check_available_ans()
        {
            // count is read once, as in check_answer, so both methods pick the same numbered slot
            // for the same count.
            var count_value = count;
            switch (count_value)
            {
                // count 0 reads q1 and book_q1. Each case reads the pair numbered count plus one.
                case 0:
                    {
                        ans_para = value.save_local_theory.q1;
                        check = value.save_local_theory.book_q1;
                        break;
                    }
                case 1:
                    {
                        ans_para = value.save_local_theory.q2;
                        check = value.save_local_theory.book_q2;
                        break;
                    }
                case 2:
                    {
                        ans_para = value.save_local_theory.q3;
                        check = value.save_local_theory.book_q3;
                        break;
                    }
                case 3:
                    {
                        ans_para = value.save_local_theory.q4;
                        check = value.save_local_theory.book_q4;
                        break;
                    }
                case 4:
                    {
                        ans_para = value.save_local_theory.q5;
                        check = value.save_local_theory.book_q5;
                        break;
                    }
                case 5:
                    {
                        ans_para = value.save_local_theory.q6;
                        check = value.save_local_theory.book_q6;
                        break;
                    }
                case 6:
                    {
                        ans_para = value.save_local_theory.q7;
                        check = value.save_local_theory.book_q7;
                        break;
                    }
                case 7:
                    {
                        ans_para = value.save_local_theory.q8;
                        check = value.save_local_theory.book_q8;
                        break;
                    }
                case 8:
                    {
                        ans_para = value.save_local_theory.q9;
                        check = value.save_local_theory.book_q9;
                        break;
                    }
                case 9:
                    {
                        ans_para = value.save_local_theory.q10;
                        check = value.save_local_theory.book_q10;
                        break;
                    }
                case 10:
                    {
                        ans_para = value.save_local_theory.q11;
                        check = value.save_local_theory.book_q11;
                        break;
                    }
                case 11:
                    {
                        ans_para = value.save_local_theory.q12;
                        check = value.save_local_theory.book_q12;
                        break;
                    }
                case 12:
                    {
                        ans_para = value.save_local_theory.q13;
                        check = value.save_local_theory.book_q13;
                        break;
                    }
                case 13:
                    {
                        ans_para = value.save_local_theory.q14;
                        check = value.save_local_theory.book_q14;
                        break;
                    }
                case 14:
                    {
                        ans_para = value.save_local_theory.q15;
                        check = value.save_local_theory.book_q15;
                        break;
                    }
                case 15:
                    {
                        ans_para = value.save_local_theory.q16;
                        check = value.save_local_theory.book_q16;
                        break;
                    }
                case 16:
                    {
                        ans_para = value.save_local_theory.q17;
                        check = value.save_local_theory.book_q17;
                        break;
                    }
                case 17:
                    {
                        ans_para = value.save_local_theory.q18;
                        check = value.save_local_theory.book_q18;
                        break;
                    }
                case 18:
                    {
                        ans_para = value.save_local_theory.q19;
                        check = value.save_local_theory.book_q19;
                        break;
                    }
                case 19:
                    {
                        ans_para = value.save_local_theory.q20;
                        check = value.save_local_theory.book_q20;
                        break;
                    }
                // count 20 reads q21 and book_q21, the same q slot that check_answer writes for
                // that count.
                case 20:
                    {
                        ans_para = value.save_local_theory.q21;
                        check = value.save_local_theory.book_q21;
                        break;
                    }
                case 21:
                    {
                        ans_para = value.save_local_theory.q22;
                        check = value.save_local_theory.book_q22;
                        break;
                    }
                case 22:
                    {
                        ans_para = value.save_local_theory.q23;
                        check = value.save_local_theory.book_q23;
                        break;
                    }
                case 23:
                    {
                        ans_para = value.save_local_theory.q24;
                        check = value.save_local_theory.book_q24;
                        break;
                    }
                case 24:
                    {
                        ans_para = value.save_local_theory.q25;
                        check = value.save_local_theory.book_q25;
                        break;
                    }
                case 25:
                    {
                        ans_para = value.save_local_theory.q26;
                        check = value.save_local_theory.book_q26;
                        break;
                    }
                case 26:
                    {
                        ans_para = value.save_local_theory.q27;
                        check = value.save_local_theory.book_q27;
                        break;
                    }
                case 27:
                    {
                        ans_para = value.save_local_theory.q28;
                        check = value.save_local_theory.book_q28;
                        break;
                    }
                case 28:
                    {
                        ans_para = value.save_local_theory.q29;
                        check = value.save_local_theory.book_q29;
                        break;
                    }
                case 29:
                    {
                        ans_para = value.save_local_theory.q30;
                        check = value.save_local_theory.book_q30;
                        break;
                    }
                case 30:
                    {
                        ans_para = value.save_local_theory.q31;
                        check = value.save_local_theory.book_q31;
                        break;
                    }
                case 31:
                    {
                        ans_para = value.save_local_theory.q32;
                        check = value.save_local_theory.book_q32;
                        break;
                    }
                case 32:
                    {
                        ans_para = value.save_local_theory.q33;
                        check = value.save_local_theory.book_q33;
                        break;
                    }
                case 33:
                    {
                        ans_para = value.save_local_theory.q34;
                        check = value.save_local_theory.book_q34;
                        break;
                    }
                case 34:
                    {
                        ans_para = value.save_local_theory.q35;
                        check = value.save_local_theory.book_q35;
                        break;
                    }
                case 35:
                    {
                        ans_para = value.save_local_theory.q36;
                        check = value.save_local_theory.book_q36;
                        break;
                    }
                case 36:
                    {
                        ans_para = value.save_local_theory.q37;
                        check = value.save_local_theory.book_q37;
                        break;
                    }
                case 37:
                    {
                        ans_para = value.save_local_theory.q38;
                        check = value.save_local_theory.book_q38;
                        break;
                    }
                case 38:
                    {
                        ans_para = value.save_local_theory.q39;
                        check = value.save_local_theory.book_q39;
                        break;
                    }
                case 39:
                    {
                        ans_para = value.save_local_theory.q40;
                        check = value.save_local_theory.book_q40;
                        break;
                    }
                // count 40 reads q41 and book_q41. book_q fields are only read in this method,
                // never written by any method of this class shown here.
                case 40:
                    {
                        ans_para = value.save_local_theory.q41;
                        check = value.save_local_theory.book_q41;
                        break;
                    }
                case 41:
                    {
                        ans_para = value.save_local_theory.q42;
                        check = value.save_local_theory.book_q42;
                        break;
                    }
                case 42:
                    {
                        ans_para = value.save_local_theory.q43;
                        check = value.save_local_theory.book_q43;
                        break;
                    }
                case 43:
                    {
                        ans_para = value.save_local_theory.q44;
                        check = value.save_local_theory.book_q44;
                        break;
                    }
                case 44:
                    {
                        ans_para = value.save_local_theory.q45;
                        check = value.save_local_theory.book_q45;
                        break;
                    }
                case 45:
                    {
                        ans_para = value.save_local_theory.q46;
                        check = value.save_local_theory.book_q46;
                        break;
                    }
                case 46:
                    {
                        ans_para = value.save_local_theory.q47;
                        check = value.save_local_theory.book_q47;
                        break;
                    }
                case 47:
                    {
                        ans_para = value.save_local_theory.q48;
                        check = value.save_local_theory.book_q48;
                        break;
                    }
                case 48:
                    {
                        ans_para = value.save_local_theory.q49;
                        check = value.save_local_theory.book_q49;
                        break;
                    }
                case 49:
                    {
                        ans_para = value.save_local_theory.q50;
                        check = value.save_local_theory.book_q50;
                        break;
                    }
                case 50:
                    {
                        ans_para = value.save_local_theory.q51;
                        check = value.save_local_theory.book_q51;
                        break;
                    }
                case 51:
                    {
                        ans_para = value.save_local_theory.q52;
                        check = value.save_local_theory.book_q52;
                        break;
                    }
                case 52:
                    {
                        ans_para = value.save_local_theory.q53;
                        check = value.save_local_theory.book_q53;
                        break;
                    }
                case 53:
                    {
                        ans_para = value.save_local_theory.q54;
                        check = value.save_local_theory.book_q54;
                        break;
                    }
                case 54:
                    {
                        ans_para = value.save_local_theory.q55;
                        check = value.save_local_theory.book_q55;
                        break;
                    }
                case 55:
                    {
                        ans_para = value.save_local_theory.q56;
                        check = value.save_local_theory.book_q56;
                        break;
                    }
                case 56:
                    {
                        ans_para = value.save_local_theory.q57;
                        check = value.save_local_theory.book_q57;
                        break;
                    }
                case 57:
                    {
                        ans_para = value.save_local_theory.q58;
                        check = value.save_local_theory.book_q58;
                        break;
                    }
                case 58:
                    {
                        ans_para = value.save_local_theory.q59;
                        check = value.save_local_theory.book_q59;
                        break;
                    }
                // Last slot, q60 and book_q60. This method only reads the record, so calling it
                // alone leaves save_local_theory unchanged.
                case 59:
                    {
                        ans_para = value.save_local_theory.q60;
                        check = value.save_local_theory.book_q60;
                        break;
                    }
            }

        }
    }
}
