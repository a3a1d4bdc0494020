/*
 * Runs one theory exam attempt page. The constructor locks navigation, loads or resumes the
 * question set through Check_Category, and then sets the timer label, the next-button image and
 * the bookmark icon. Check_Category does one of three things. It fetches a new set and creates a
 * local result record, or it reloads a set by sending the serialized record, or it resumes the set
 * already held in value.theory_psv. The current position is shared through value.clicks and the
 * count field, which Check_Category keeps equal. Every path ends by calling
 * bind_img_generate_option_btns and result_button_ans for the current index.
 */
using Plugin.Connectivity;
using Dorretor.Models;
using Dorretor.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Exam : ContentPage
    {
        /// <summary>
        /// Raw JSON from the web service call in Check_Category; it holds the reply until it is
        /// deserialized into value.theory_psv.
        /// </summary>
        private string service;
        local_theorytestresult local_dt = new local_theorytestresult();
        private string ans_para;
        private string question_no;
        /// <summary>
        /// Zero-based index of the shown question. It is set to 0 for a newly loaded set and copied
        /// from value.clicks when the page resumes.
        /// </summary>
        private int count;
        /// <summary>
        /// Bookmark state read by the constructor when it picks the flag icon.
        /// </summary>
        private bool check;

        public Exam()
        {
            Title = value.papername_temp;
            // The back arrow is hidden here and OnAppearing turns off the side menu gesture, so
            // the page's own buttons are the way through the exam.
            NavigationPage.SetHasBackButton(this, false);
            InitializeComponent();

            try
            {
                // Check_Category is async void and is not awaited. Its work up to its first await
                // runs before the checks below, including the blocking web service calls and the
                // first binding. Anything after that await finishes later.
                Check_Category();

                if (value.timer == true)
                {
                    lbl_timer.IsVisible = true;
                    StartCountDown();
                }
                else
                {
                    lbl_timer.IsVisible = false;
                }

                // value.clicks is the zero-based index that Check_Category leaves behind. A page
                // resumed at index 49 shows the submit image at once, while a fresh set at index 0
                // keeps the default next image.
                if (value.clicks == 49)
                {
                    btn_next.Image = "_submit.png";
                }

                // Anything but true gives the empty bookmark icon, and true gives the filled one.
                if (check != true)
                {
                    btn_flag.Icon = "_bookmark.png";
                }
                else
                {
                    btn_flag.Icon = "_bookmarked.png";
                }
            }
            catch
            {
                // Reached when anything above throws synchronously; the alert language follows
                // value.exam_language_pick. It is not awaited because a constructor cannot await.
                if (value.exam_language_pick == "Malay")
                    DisplayAlert("Amaran", "Sila Semak Sambungan Internet  ", "Okey"); // Alert for having no internet connection
                else
                    DisplayAlert("Warning", "Please check your internet connection.", "Ok");
            }
        }

        protected override void OnAppearing()
        {
            // Disabling IsGestureEnabled stops the SideMenu from being swiped open while the exam
            // is on screen. The `as` cast assumes MainPage is a SideMenu.
            base.OnAppearing();
            (Application.Current.MainPage as SideMenu).IsGestureEnabled = false;
        }
        /// <summary>
        /// Loads or restores the question set for the current category ("psv", "konduktor" or
        /// "gdl"). A null value.theory_psv means no set is in memory, so it is fetched from the
        /// server. Otherwise the page resumes at value.clicks. Offline, it always resumes from
        /// memory and local progress. Any exception gets the constructor's alert here, since the
        /// constructor does not see failures from this method.
        /// </summary>
        private async void Check_Category()
        {
            try
            {
                // The category strings must match exactly. With any other exam_category, none of
                // the three blocks runs and nothing is bound while connected. The offline branch
                // below makes no web service call of its own and relies on value.theory_psv
                // already holding questions.
                if (CrossConnectivity.Current.IsConnected)
                {
                    // Pusingan Bas
                    if (value.exam_category == "psv")
                    {
                        if (value.theory_psv == null)
                        {
                            value.isNew = true;
                            count = 0;
                            // A new attempt needs both conditions: no language loaded yet, and
                            // Malay picked. Any other combination, such as English picked or a
                            // language already loaded, takes the reload path instead. That path
                            // sends the current save_local_theory as JSON to
                            // Load_PSV_Question_Answer rather than starting a new record.
                            if (value.loaded_language == "" && value.exam_language_pick == "Malay")
                            {
                                service = DependencyService.Get<IWebReferenceHelper>().PSV_Question(value.exam_set);
                                value.save_local_theory = new local_theorytestresult();
                                value.save_local_theory.start_time = DateTime.Now.ToUniversalTime(); // Play the timer right after the user start the exam.
                                // existing_record is set to false so the IN PROGRESS status below
                                // is always applied to a new record.
                                value.bookingid = null;
                                value.existing_record = false;
                                // A credit is deducted only here, once a new record has been
                                // created. The reload and resume paths take none.
                                DependencyService.Get<IWebReferenceHelper>().DecreaseCredit(value.student.stu_ic, value.student.id.ToString());
                            }
                            else
                            {
                                // count is 0 at this point, so a reloaded set also restarts at the
                                // first question.
                                value.clicks = count;
                                string json_save_local = JsonConvert.SerializeObject(value.save_local_theory);
                                service = DependencyService.Get<IWebReferenceHelper>().Load_PSV_Question_Answer(json_save_local);
                            }

                            // All three categories deserialize into theorytestset_psv. A malformed
                            // reply makes Newtonsoft throw, and the catch at the end shows the
                            // alert.
                            value.theory_psv = JsonConvert.DeserializeObject<List<theorytestset_psv>>(service);
                            // Binding is done with value.clicks and count both at 0, the first
                            // question.
                            value.clicks = count;
                            bind_img_generate_option_btns();

                            // Stored answers and bookmarks are restored only when a record exists.
                            // On the reload path, that is the record just sent to the server.
                            if (value.save_local_theory != null)
                            {
                                getanswerFromCurrent();
                                getBookmarkFromCurrent();
                            }

                            result_button_ans();

                            // Metadata is stamped only when no language was loaded, so a reload
                            // with a loaded language keeps the record's existing fields. For
                            // example, a new Malay PSV attempt gets version BM, table
                            // theorytestset_psv and paper UJIAN PSV (BAS).
                            if (value.loaded_language == "")
                            {
                                value.save_local_theory.version = "BM";
                                value.save_local_theory.tablename = "theorytestset_psv";
                                value.save_local_theory.papername = "UJIAN PSV (BAS)";
                                value.save_local_theory.exam_set = value.exam_set;
                                value.save_local_theory.icno = value.student.stu_ic;
                                value.save_local_theory.create_by = value.student.stu_ic;
                            }

                            // Set the button availibility
                            btn_next.IsEnabled = true;
                            // A newly loaded set always opens on index 0, where there is no
                            // previous question. Clearing the image hides the back button as well
                            // as disabling it.
                            btn_back.IsEnabled = false;
                            btn_back.Image = null;
                            // The status is set before saving, so the stored row marks the exam as
                            // unfinished and offline resume can find it. A finished attempt opened
                            // for review keeps its result.
                            if (value.existing_record != true || value.result_from_list == "IN PROGRESS")
                                value.save_local_theory.result = "IN PROGRESS";

                            // check_answer runs before the save, and the status set above goes
                            // into the stored row. This await is the first point where the method
                            // yields, so the constructor's remaining code runs before the save
                            // completes.
                            check_answer();
                            await App.Database.SaveItemAsync(value.save_local_theory);

                        }
                        else
                        {
                            // Resume path. The stored index carries over, so value.clicks 12 shows
                            // index 12 with the back button enabled, while 0 disables and hides
                            // it.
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

                            // Here answers and bookmarks are restored before binding, whereas the
                            // new-set path binds first and restores afterwards.
                            if (value.save_local_theory != null)
                            {
                                getanswerFromCurrent();
                                getBookmarkFromCurrent();
                            }
                            bind_img_generate_option_btns();

                            result_button_ans();
                        }
                    }

                    //Konduktor

                    if (value.exam_category == "konduktor")
                    {
                        // Same steps as the psv block. It differs only in the calls
                        // Konduktor_Question and Load_Konduktor_Question_Answer, the table
                        // theorytestset_konduktor and the paper name. The questions still land in
                        // value.theory_psv, so all three categories share one in-memory slot.
                        if (value.theory_psv == null)
                        {
                            value.isNew = true;
                            count = 0;
                            if (value.loaded_language == "" && value.exam_language_pick == "Malay")
                            {
                                service = DependencyService.Get<IWebReferenceHelper>().Konduktor_Question(value.exam_set);
                                value.save_local_theory = new local_theorytestresult();
                                value.save_local_theory.start_time = DateTime.Now.ToUniversalTime(); // Play the timer right after the user start the exam.
                                value.bookingid = null;
                                value.existing_record = false;
                                // As with psv, a credit is taken only when a new Konduktor attempt
                                // starts.
                                DependencyService.Get<IWebReferenceHelper>().DecreaseCredit(value.student.stu_ic, value.student.id.ToString());
                            }
                            else
                            {
                                value.clicks = count;
                                string json_save_local = JsonConvert.SerializeObject(value.save_local_theory);
                                service = DependencyService.Get<IWebReferenceHelper>().Load_Konduktor_Question_Answer(json_save_local);
                            }

                            value.theory_psv = JsonConvert.DeserializeObject<List<theorytestset_psv>>(service);
                            value.clicks = count;
                            bind_img_generate_option_btns();

                            if (value.save_local_theory != null)
                            {
                                getanswerFromCurrent();
                                getBookmarkFromCurrent();
                            }

                            result_button_ans();

                            if (value.loaded_language == "")
                            {
                                value.save_local_theory.version = "BM";
                                value.save_local_theory.tablename = "theorytestset_konduktor";
                                value.save_local_theory.papername = "UJIAN PSV (KONDUKTOR)";
                                value.save_local_theory.exam_set = value.exam_set;
                                value.save_local_theory.icno = value.student.stu_ic;
                                value.save_local_theory.create_by = value.student.stu_ic;
                            }

                            // Set the button availibility
                            btn_next.IsEnabled = true;
                            btn_back.IsEnabled = false;
                            btn_back.Image = null;
                            // Same status rule as psv: a finished attempt reopened from the list
                            // keeps its stored result.
                            if (value.existing_record != true || value.result_from_list == "IN PROGRESS")
                                value.save_local_theory.result = "IN PROGRESS";

                            check_answer();
                            await App.Database.SaveItemAsync(value.save_local_theory);

                        }
                        else
                        {
                            // Resumes a Konduktor set already in memory at value.clicks, with the
                            // same back-button rule as psv.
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

                    //GDL

                    if (value.exam_category == "gdl")
                    {
                        // GDL follows the same steps, using GDL_Question,
                        // Load_GDL_Question_Answer, the table theorytestset_gdl and the paper
                        // UJIAN GDL.
                        if (value.theory_psv == null)
                        {
                            value.isNew = true;
                            count = 0;
                            if (value.loaded_language == "" && value.exam_language_pick == "Malay")
                            {
                                service = DependencyService.Get<IWebReferenceHelper>().GDL_Question(value.exam_set);
                                value.save_local_theory = new local_theorytestresult();
                                value.save_local_theory.start_time = DateTime.Now.ToUniversalTime(); // Play the timer right after the user start the exam.
                                value.bookingid = null;
                                value.existing_record = false;
                                // Credit is again deducted only for a new GDL attempt.
                                DependencyService.Get<IWebReferenceHelper>().DecreaseCredit(value.student.stu_ic, value.student.id.ToString());
                            }
                            else
                            {
                                value.clicks = count;
                                string json_save_local = JsonConvert.SerializeObject(value.save_local_theory);
                                service = DependencyService.Get<IWebReferenceHelper>().Load_GDL_Question_Answer(json_save_local);
                            }
                            
                            value.theory_psv = JsonConvert.DeserializeObject<List<theorytestset_psv>>(service);
                            value.clicks = count;
                            bind_img_generate_option_btns();

                            if (value.save_local_theory != null)
                            {
                                getanswerFromCurrent();
                                getBookmarkFromCurrent();
                            }

                            result_button_ans();

                            if (value.loaded_language == "")
                            {
                                value.save_local_theory.version = "BM";
                                value.save_local_theory.tablename = "theorytestset_gdl";
                                value.save_local_theory.papername = "UJIAN GDL";
                                value.save_local_theory.exam_set = value.exam_set;
                                value.save_local_theory.icno = value.student.stu_ic;
                                value.save_local_theory.create_by = value.student.stu_ic;
                            }

                            // Set the button availibility
                            btn_next.IsEnabled = true;
                            btn_back.IsEnabled = false;
                            btn_back.Image = null;
                            // Same status rule as the other categories before the record is
                            // checked and saved.
                            if (value.existing_record != true || value.result_from_list == "IN PROGRESS")
                                value.save_local_theory.result = "IN PROGRESS";

                            check_answer();
                            await App.Database.SaveItemAsync(value.save_local_theory);

                        }
                        else
                        {
                            // Resumes a GDL set already in memory at the stored index.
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
                }
                else
                {
                    // Offline, the index comes straight from value.clicks. Nothing is fetched, and
                    // no record is saved to the database in this branch.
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

                    // Binding happens after answers and bookmarks are restored, matching the
                    // online resume path.
                    bind_img_generate_option_btns();
                    result_button_ans();

                }
            }
            catch (Exception)
            {
                // Unlike in the constructor, the alert is awaited here, so the method ends only
                // after the user dismisses it.
                if (value.exam_language_pick == "Malay")
                    await DisplayAlert("Amaran", "Sila Semak Sambungan Internet  ", "Okey");
                else
                    await DisplayAlert("Warning", "Please check your internet connection.", "Ok");
            }
        }
    }
}
