/*
 * Records, restores, submits and times a theory exam held in the shared `value` state, as one part
 * of the Exam page. check_answer writes the drawn question numbers and the answer for question
 * index `count` into save_local_theory, and check_available_ans reads the answer and its book_q
 * value back for the same index. On submit, BackToHome starts SaveToLocalDBAsync, which grades,
 * stamps and stores the record, and then CheckConnection_SaveAsync, which resets state, reports
 * the result and refreshes the student. StartCountDown counts value.duration down into lbl_timer,
 * and GetAllQuestionPage reads that label back into value.duration before opening the question
 * list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Dorretor.Models;
using Dorretor.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
    public partial class Exam : ContentPage
    {
        /// <summary>
        /// Copies the question numbers of the drawn set and the answer held in ans_para for
        /// question index `count` into save_local_theory. Callers run it before each save so that
        /// the stored record carries the current answer. Indexes 0 to 49 map to q1 to q50, and any
        /// other count leaves every q field untouched.
        /// </summary>
        public void check_answer()
        {
            // The modification time is stored in UTC, so the stored value does not depend on the
            // device time zone.
            value.save_local_theory.lst_modif_dtm = DateTime.Now.ToUniversalTime();
            // For these three categories the s fields are refilled from theory_psv on every call.
            // Other categories skip the block and keep whatever s values the record already holds.
            // The first 20 entries are read unconditionally, so theory_psv needs at least 20 items
            // here or indexing throws.
            if(value.exam_category == "psv" || value.exam_category == "konduktor" || value.exam_category == "gdl")
            {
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
                // For any set except "konduktor_C", 30 more numbers are copied into s21 to s50, so
                // theory_psv must then hold at least 50 entries. For "konduktor_C" only s1 to s20
                // are written, and s21 to s50 keep their earlier values.
                if (value.exam_set!= "konduktor_C")
                {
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
                    value.save_local_theory.s31 = value.theory_psv[30].jpj_ques_no;
                    value.save_local_theory.s32 = value.theory_psv[31].jpj_ques_no;
                    value.save_local_theory.s33 = value.theory_psv[32].jpj_ques_no;
                    value.save_local_theory.s34 = value.theory_psv [33].jpj_ques_no;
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
                }
            }
            // count is zero-based while the field names are one-based, so count 9 writes q10. Each
            // call writes only the current question's answer, and the other q fields keep what
            // earlier calls stored.
            switch(this.count)
            {
                case 0: value.save_local_theory.q1 = ans_para; break;
                case 1: value.save_local_theory.q2 = ans_para; break;
                case 2: value.save_local_theory.q3 = ans_para; break;
                case 3: value.save_local_theory.q4 = ans_para; break;
                case 4: value.save_local_theory.q5 = ans_para; break;
                case 5: value.save_local_theory.q6 = ans_para; break;
                case 6: value.save_local_theory.q7 = ans_para; break;
                case 7: value.save_local_theory.q8 = ans_para; break;
                case 8: value.save_local_theory.q9 = ans_para; break;
                case 9: value.save_local_theory.q10 = ans_para; break;
                case 10: value.save_local_theory.q11 = ans_para; break;
                case 11: value.save_local_theory.q12 = ans_para; break;
                case 12: value.save_local_theory.q13 = ans_para; break;
                case 13: value.save_local_theory.q14 = ans_para; break;
                case 14: value.save_local_theory.q15 = ans_para; break;
                case 15: value.save_local_theory.q16 = ans_para; break;
                case 16: value.save_local_theory.q17 = ans_para; break;
                case 17: value.save_local_theory.q18 = ans_para; break;
                case 18: value.save_local_theory.q19 = ans_para; break;
                case 19: value.save_local_theory.q20 = ans_para; break;
                case 20: value.save_local_theory.q21 = ans_para; break;
                case 21: value.save_local_theory.q22 = ans_para; break;
                case 22: value.save_local_theory.q23 = ans_para; break;
                case 23: value.save_local_theory.q24 = ans_para; break;
                case 24: value.save_local_theory.q25 = ans_para; break;
                case 25: value.save_local_theory.q26 = ans_para; break;
                case 26: value.save_local_theory.q27 = ans_para; break;
                case 27: value.save_local_theory.q28 = ans_para; break;
                case 28: value.save_local_theory.q29 = ans_para; break;
                case 29: value.save_local_theory.q30 = ans_para; break;
                case 30: value.save_local_theory.q31 = ans_para; break;
                case 31: value.save_local_theory.q32 = ans_para; break;
                case 32: value.save_local_theory.q33 = ans_para; break;
                case 33: value.save_local_theory.q34 = ans_para; break;
                case 34: value.save_local_theory.q35 = ans_para; break;
                case 35: value.save_local_theory.q36 = ans_para; break;
                case 36: value.save_local_theory.q37 = ans_para; break;
                case 37: value.save_local_theory.q38 = ans_para; break;
                case 38: value.save_local_theory.q39 = ans_para; break;
                case 39: value.save_local_theory.q40 = ans_para; break;
                case 40: value.save_local_theory.q41 = ans_para; break;
                case 41: value.save_local_theory.q42 = ans_para; break;
                case 42: value.save_local_theory.q43 = ans_para; break;
                case 43: value.save_local_theory.q44 = ans_para; break;
                case 44: value.save_local_theory.q45 = ans_para; break;
                case 45: value.save_local_theory.q46 = ans_para; break;
                case 46: value.save_local_theory.q47 = ans_para; break;
                case 47: value.save_local_theory.q48 = ans_para; break;
                case 48: value.save_local_theory.q49 = ans_para; break;
                case 49: value.save_local_theory.q50 = ans_para; break;
                default:break;
            }
        }
        
        /// <summary>
        /// Reverses the answer step of check_answer by loading the stored answer and the book_q
        /// value for question index `count` into ans_para and check. For example, count 0 reads q1
        /// and book_q1. For a count outside 0 to 49, both ans_para and check keep their previous
        /// values.
        /// </summary>
        public void check_available_ans()
        {
            switch (this.count)
            {
                case 0: ans_para = value.save_local_theory.q1; check = value.save_local_theory.book_q1; break;
                case 1: ans_para = value.save_local_theory.q2; check = value.save_local_theory.book_q2; break;
                case 2: ans_para = value.save_local_theory.q3; check = value.save_local_theory.book_q3; break;
                case 3: ans_para = value.save_local_theory.q4; check = value.save_local_theory.book_q4; break;
                case 4: ans_para = value.save_local_theory.q5; check = value.save_local_theory.book_q5; break;
                case 5: ans_para = value.save_local_theory.q6; check = value.save_local_theory.book_q6; break;
                case 6: ans_para = value.save_local_theory.q7; check = value.save_local_theory.book_q7; break;
                case 7: ans_para = value.save_local_theory.q8; check = value.save_local_theory.book_q8; break;
                case 8: ans_para = value.save_local_theory.q9; check = value.save_local_theory.book_q9; break;
                case 9: ans_para = value.save_local_theory.q10; check = value.save_local_theory.book_q10; break;
                case 10: ans_para = value.save_local_theory.q11; check = value.save_local_theory.book_q11; break;
                case 11: ans_para = value.save_local_theory.q12; check = value.save_local_theory.book_q12; break;
                case 12: ans_para = value.save_local_theory.q13; check = value.save_local_theory.book_q13; break;
                case 13: ans_para = value.save_local_theory.q14; check = value.save_local_theory.book_q14; break;
                case 14: ans_para = value.save_local_theory.q15; check = value.save_local_theory.book_q15; break;
                case 15: ans_para = value.save_local_theory.q16; check = value.save_local_theory.book_q16; break;
                case 16: ans_para = value.save_local_theory.q17; check = value.save_local_theory.book_q17; break;
                case 17: ans_para = value.save_local_theory.q18; check = value.save_local_theory.book_q18; break;
                case 18: ans_para = value.save_local_theory.q19; check = value.save_local_theory.book_q19; break;
                case 19: ans_para = value.save_local_theory.q20; check = value.save_local_theory.book_q20; break;
                case 20: ans_para = value.save_local_theory.q21; check = value.save_local_theory.book_q21; break;
                case 21: ans_para = value.save_local_theory.q22; check = value.save_local_theory.book_q22; break;
                case 22: ans_para = value.save_local_theory.q23; check = value.save_local_theory.book_q23; break;
                case 23: ans_para = value.save_local_theory.q24; check = value.save_local_theory.book_q24; break;
                case 24: ans_para = value.save_local_theory.q25; check = value.save_local_theory.book_q25; break;
                case 25: ans_para = value.save_local_theory.q26; check = value.save_local_theory.book_q26; break;
                case 26: ans_para = value.save_local_theory.q27; check = value.save_local_theory.book_q27; break;
                case 27: ans_para = value.save_local_theory.q28; check = value.save_local_theory.book_q28; break;
                case 28: ans_para = value.save_local_theory.q29; check = value.save_local_theory.book_q29; break;
                case 29: ans_para = value.save_local_theory.q30; check = value.save_local_theory.book_q30; break;
                case 30: ans_para = value.save_local_theory.q31; check = value.save_local_theory.book_q31; break;
                case 31: ans_para = value.save_local_theory.q32; check = value.save_local_theory.book_q32; break;
                case 32: ans_para = value.save_local_theory.q33; check = value.save_local_theory.book_q33; break;
                case 33: ans_para = value.save_local_theory.q34; check = value.save_local_theory.book_q34; break;
                case 34: ans_para = value.save_local_theory.q35; check = value.save_local_theory.book_q35; break;
                case 35: ans_para = value.save_local_theory.q36; check = value.save_local_theory.book_q36; break;
                case 36: ans_para = value.save_local_theory.q37; check = value.save_local_theory.book_q37; break;
                case 37: ans_para = value.save_local_theory.q38; check = value.save_local_theory.book_q38; break;
                case 38: ans_para = value.save_local_theory.q39; check = value.save_local_theory.book_q39; break;
                case 39: ans_para = value.save_local_theory.q40; check = value.save_local_theory.book_q40; break;
                case 40: ans_para = value.save_local_theory.q41; check = value.save_local_theory.book_q41; break;
                case 41: ans_para = value.save_local_theory.q42; check = value.save_local_theory.book_q42; break;
                case 42: ans_para = value.save_local_theory.q43; check = value.save_local_theory.book_q43; break;
                case 43: ans_para = value.save_local_theory.q44; check = value.save_local_theory.book_q44; break;
                case 44: ans_para = value.save_local_theory.q45; check = value.save_local_theory.book_q45; break;
                case 45: ans_para = value.save_local_theory.q46; check = value.save_local_theory.book_q46; break;
                case 46: ans_para = value.save_local_theory.q47; check = value.save_local_theory.book_q47; break;
                case 47: ans_para = value.save_local_theory.q48; check = value.save_local_theory.book_q48; break;
                case 48: ans_para = value.save_local_theory.q49; check = value.save_local_theory.book_q49; break;
                case 49: ans_para = value.save_local_theory.q50; check = value.save_local_theory.book_q50; break;
                default: break;
            }
        }

        /// <summary>
        /// Grades and stores the record. The method is async void, so callers cannot await it, and
        /// every failure inside the try reaches the same connection alert in the catch. That
        /// includes having no connection, a failing checker call and a failing database save.
        /// </summary>
        private async void SaveToLocalDBAsync()
        {
            try
            {
                string json = "";
                string check = "";
                // Grading runs only when the device reports a connection. Otherwise the throw
                // below leads to the alert.
                if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected == true)
                {
                    // The whole record is serialized, including the s and q fields filled by
                    // check_answer, so the checker receives the question numbers and the answers
                    // together.
                    json = JsonConvert.SerializeObject(value.save_local_theory);
                    // "psv" and "konduktor" each have their own checker. Every other category,
                    // including "gdl", goes to Check_GDL_Answer.
                    if (value.exam_category == "psv")
                    {
                        check = DependencyService.Get<IWebReferenceHelper>().Check_PSV_Answer(json);
                    }
                    else if (value.exam_category == "konduktor")
                    {
                        check = DependencyService.Get<IWebReferenceHelper>().Check_Konduktor_Answer(json);
                    }
                    else
                    {
                        check = DependencyService.Get<IWebReferenceHelper>().Check_GDL_Answer(json);
                    }
                    // The checker's string is stored unchanged. CheckConnection_SaveAsync later
                    // compares it with the pass and fail words, and any other string is reported
                    // with its third message.
                    value.save_local_theory.result = check;
                    // A testid is generated only when it is empty or null, so a record that
                    // already has an id keeps it on later saves.
                    if (value.save_local_theory.testid == "" || value.save_local_theory.testid == null)
                    {
                        // The id is the start time formatted as day, month, year, hour, minute,
                        // followed by "KPP". "HH" is the 24-hour clock, so a start at 14:07
                        // contributes "1407".
                        value.save_local_theory.testid = value.save_local_theory.start_time.ToString("ddMMyyyyHHmm") + "KPP";
                    }
                    // Resetting duration to exactly one hour makes StartCountDown's comparison
                    // take its full-hour branch the next time it runs.
                    value.duration = new TimeSpan(01, 00, 00);
                    // The record is saved only after result and testid are set, so the stored row
                    // carries both. This is also the method's first await, so everything above it
                    // runs before control returns to BackToHome.
                    await App.Database.SaveItemAsync(value.save_local_theory);
                }
                else
                {
                    // Throwing here reuses the catch's alert for the offline case.
                    throw new System.Exception();
                }
            }
            catch
            {
                // The alert language follows exam_language_pick, and any value other than "Malay"
                // gets the English text.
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
        /// Starts a one-second Device timer that counts down into lbl_timer. The two branches
        /// differ only in the starting value: value.duration when it differs from one hour,
        /// otherwise one hour, which then equals value.duration. In both cases the countdown starts
        /// from value.duration.
        /// </summary>
        private void StartCountDown()
        {
            TimeSpan countDownTimeSpan = new TimeSpan(01, 00, 00);
            TimeSpan substractionTimeSpan = new TimeSpan(00, 00, 01);
            try
            {
                // For example, a duration of 42:05 restored by GetAllQuestionPage takes this
                // branch, and the label then shows 42:04 after the first tick.
                if (value.duration != countDownTimeSpan)
                {
                    countDownTimeSpan = value.duration;
                    Device.StartTimer(substractionTimeSpan, () =>
                    {
                        // Each tick subtracts one second before anything is displayed.
                        // Convert.ToDateTime parses the TimeSpan text "hh:mm:ss" as a time of day,
                        // and the label keeps only minutes and seconds. For example, 01:00:00
                        // minus one second gives 00:59:59, shown as "59:59".
                        countDownTimeSpan = countDownTimeSpan.Subtract(substractionTimeSpan);
                        DateTime myDateTime = Convert.ToDateTime(countDownTimeSpan.ToString());
                        lbl_timer.Text = myDateTime.ToString("mm:ss");

                        // Only minutes and seconds are compared. Returning false stops the timer,
                        // and returning true schedules the next tick. Starting from one hour, the
                        // stop is reached at 00:00:00 after 3600 ticks.
                        if (countDownTimeSpan.Minutes == 00 && countDownTimeSpan.Seconds == 00)
                        {
                            // The alert is not awaited, so the timer stops whether or not the user
                            // has dismissed it.
                            DisplayAlert("Warning", "Time's Up", "Ok");
                            return false;
                        }

                        return true;
                    });
                }
                else
                {
                    // This callback is the same as the one above, with countDownTimeSpan still
                    // holding the full hour it was created with.
                    Device.StartTimer(substractionTimeSpan, () =>
                    {
                        countDownTimeSpan = countDownTimeSpan.Subtract(substractionTimeSpan);
                        DateTime myDateTime = Convert.ToDateTime(countDownTimeSpan.ToString());
                        lbl_timer.Text = myDateTime.ToString("mm:ss");

                        if (countDownTimeSpan.Minutes == 00 && countDownTimeSpan.Seconds == 00)
                        {
                            DisplayAlert("Warning", "Time's Up", "Ok");
                            return false;
                        }

                        return true;
                    });
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Closes the exam after submission by clearing paging state, showing the graded result and
        /// then reloading value.student from the web service. Because SaveToLocalDBAsync runs
        /// without a pause up to its database save, result is already set when this method is
        /// called from BackToHome.
        /// </summary>
        private async void CheckConnection_SaveAsync()
        {
            try
            {
                // The question index goes back to 0, so a later check_answer or
                // check_available_ans call addresses q1 again. The click counter, result_from_list
                // and existing_record are cleared as well.
                this.count = 0;
                value.clicks = 0;
                value.result_from_list = "";
                value.existing_record = false;
                // The indicators that BackToHome showed are hidden before the result dialog
                // appears.
                activity_indicator.IsVisible = false;
                activity_indicator.IsRunning = false;
                frame_indicator.IsVisible = false;
                // The English and Malay pass words are treated alike, and so are the two fail
                // words below. Any other value, including an empty or null result, gets the third
                // message.
                if (value.save_local_theory.result == "PASS" || value.save_local_theory.result == "LULUS")
                {
                    // Accept is null and "Laman Utama" is the cancel text, so the only button
                    // returns false and the else branch pops back to the root page.
                    if (await DisplayAlert("Kenyataan", "Keputusan: Lulus" + Environment.NewLine + "Sila semak keputusan dalam ujian rekod.", null, "Laman Utama"))
                    {

                    }
                    else
                    {
                        await Navigation.PopToRootAsync();
                    }
                }
                else if (value.save_local_theory.result == "FAIL" || value.save_local_theory.result == "GAGAL")
                {
                    if (await DisplayAlert("Kenyataan", "Keputusan: Gagal" + Environment.NewLine + "Sila semak keputusan dalam ujian rekod.", null, "Laman Utama"))
                    {

                    }
                    else
                    {
                        await Navigation.PopToRootAsync();
                    }
                }
                else
                {
                    if (await DisplayAlert("Kenyataan", "Keputusan: Sedang Diuji" + Environment.NewLine + "Sila semak keputusan dalam ujian rekod.", null, "Laman Utama"))
                    {

                    }
                    else
                    {
                        await Navigation.PopToRootAsync();
                    }
                }

                // The student is reloaded only after the dialog closes. The IC number and id are
                // taken from the current student before it is replaced.
                if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected == true)
                {
                    // RefreshStudent returns a JSON list, and its first element replaces
                    // value.student. An empty list throws at index 0, which lands in the
                    // connection alert.
                    value.student = JsonConvert.DeserializeObject<List<master_student>>(DependencyService.Get<IWebReferenceHelper>().RefreshStudent(value.student.stu_ic,value.student.id.ToString()))[0];
                }
                else
                {
                    // The offline case goes to the same alert through the catch.
                    throw new System.Exception();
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

        /// <summary>
        /// Opens the question list and, unless the exam already has a final result, first saves the
        /// progress. When result_from_list holds one of the four pass or fail words, nothing is
        /// saved again. Any other value, including "IN PROGRESS" or empty, runs check_answer, marks
        /// the record "IN PROGRESS" and stores it.
        /// </summary>
        private async void GetAllQuestionPage(object sender, EventArgs e)
        {
            // The indicator stays visible through the save and the one-second delay, and it is
            // hidden just before navigation.
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            if (value.result_from_list == "PASS" || value.result_from_list == "FAIL" || value.result_from_list == "LULUS" || value.result_from_list == "GAGAL")
            {

            }
            else
            {
                if (value.result_from_list == "IN PROGRESS")
                {
                    // check_answer runs first so that the saved record includes the answer
                    // currently held in ans_para.
                    check_answer();
                    value.save_local_theory.result = "IN PROGRESS";
                    await App.Database.SaveItemAsync(value.save_local_theory); //save to Local DB
                }
                else
                {
                    check_answer();
                    value.save_local_theory.result = "IN PROGRESS";
                    await App.Database.SaveItemAsync(value.save_local_theory); //save to Local DB
                }
            }
            // The timer label is read only after this one-second delay.
            await Task.Delay(1000);
            if (value.timer == true)
            {
                // The remaining time is parsed back from the "mm:ss" label, with characters 0–1 as
                // minutes and 3–4 as seconds. For example, "42:05" gives 42 minutes and 5 seconds.
                // Since that differs from one hour, StartCountDown later resumes from it.
                value.duration = new TimeSpan(0, Convert.ToInt32(lbl_timer.Text.Substring(0, 2)), Convert.ToInt32(lbl_timer.Text.Substring(3, 2)));
            }
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;
            frame_indicator.IsVisible = false;
            // A new QuestionList is pushed on top of this page rather than replacing it.
            await Navigation.PushAsync(new QuestionList()); 
        }

        /// <summary>
        /// Submits the exam by showing the indicator and then starting SaveToLocalDBAsync and
        /// CheckConnection_SaveAsync without awaiting either. The first runs straight through
        /// grading until its database await, so the result it stores is in place before the second
        /// method reads it.
        /// </summary>
        private void BackToHome(object sender, EventArgs e)
        {
            // Both async methods catch their own exceptions, so this catch handles only the
            // offline throw and anything raised before they start.
            try
            {
                frame_indicator.IsVisible = true;
                activity_indicator.IsVisible = true;
                activity_indicator.IsRunning = true;
                // Connectivity is checked here and again inside each async method, so a connection
                // dropped in between still reaches their alerts.
                if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected == true)
                {
                    // This must stay before CheckConnection_SaveAsync, which reads the result this
                    // call sets.
                    SaveToLocalDBAsync();
                    CheckConnection_SaveAsync();
                }
                else
                {
                    throw new System.Exception();
                }
            }
            catch
            {
                // On this path neither async method runs, so the indicators shown above are hidden
                // here.
                activity_indicator.IsVisible = false;
                activity_indicator.IsRunning = false;
                frame_indicator.IsVisible = false;
                // Any exam_language_pick other than "Malay" gets the English alert.
                if (value.exam_language_pick == "Malay")
                {
                    // The handler is synchronous, so the alert is shown without being awaited and
                    // the method returns at once.
                    this.DisplayAlert("Amaran", "Sila Semak Sambungan Internet  ", "Okey");
                }
                else
                {
                    this.DisplayAlert("Warning", "Please check your internet connection.", "Ok");
                }


            }
        }
    }
}
