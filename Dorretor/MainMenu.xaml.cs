/*
 * Main menu page that sets its own title by language, refreshes the language bindings of its grid
 * and popup, and tries to swap in a logo specific to the student's permit code. Each menu entry
 * has two handlers, one for a button and one for a gesture, and both write shared fields on the
 * static `value` object before pushing the next page. The exam entries first check credit and open
 * a selection popup. Each choice in that popup sets the exam category, set and timer, shows a
 * one-second busy indicator, hides the popup and pushes the exam page. The hardware back button is
 * turned into a logout prompt.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Dorretor.CustomClass;
using Dorretor.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainMenu
    {
        /// <summary>
        /// Everything here runs on each construction, so returning to a new MainMenu resets the
        /// duration and refreshes the language again.
        /// </summary>
        public MainMenu()
        {
            // The title is set before InitializeComponent. Only the exact string "Malay" gives the
            // Malay title; any other value, null included, gives "Home".
            if (value.choosen_language == "Malay")
                Title = "Laman Utama";
            else
                Title = "Home";

            InitializeComponent();

            
            

            // The session duration is reset to one hour (1 h, 0 min, 0 s) every time this page is
            // built.
            value.duration = new TimeSpan(1,0,0);
            // Provide the UI binding the correct language of the strings
            var language = gridlayout1.BindingContext as ChangeLanguage;

            // If either BindingContext is not a ChangeLanguage, `as` yields null and the `?.`
            // calls below skip that refresh without throwing.
            var changeLangPopup = stack_popup.BindingContext as ChangeLanguage;

            // Refresh language display
            language?.RefreshLanguage();

            // Refresh language ... for pop up
            changeLangPopup?.RefreshLanguage();

            // The permit-specific logo is looked up with a HEAD request so that only the headers
            // are fetched. The constructor does not wait for that response; the logo is set when
            // it arrives. The permit code is upper-cased, so the image file on the server must be
            // named in upper case.
            // Any exception from the lookup or from setting the source ends in the catch below. So
            // a missing logo, a network failure or a null permit code all leave the bundled logo
            // in place.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // The permit code is taken from the student record at the moment this runs on
                    // the main thread, not when the constructor started.
                    var request = WebRequest.Create($@"https://eds.permits.example/PermitCodeImage/{value.student.permitcode.ToUpper()}.png");
                    // With HttpWebRequest, a missing file (an error status such as 404) makes
                    // GetResponseAsync throw a WebException. That exception leads to the fallback
                    // logo.
                    request.Method = "HEAD";
                    (await request.GetResponseAsync()).Close();
                    // The same URL is built a second time for the image. The image loader fetches
                    // it again with its own request; the HEAD call only confirms that the file
                    // exists.
                    HomePageLogo.Source = ImageSource.FromUri(new Uri($@"https://eds.permits.example/PermitCodeImage/{value.student.permitcode.ToUpper()}.png"));
                }
                catch
                {
                    // The fallback is set explicitly, so a failed lookup still leaves a known
                    // bundled image.
                    HomePageLogo.Source = ImageSource.FromFile("_logoMenu2.png");
                }
            });
        }
  
       

        #region guna touch btn
        /// <summary>
        /// Starts the activity indicator in both language branches and does not stop it here. The
        /// title is "Ujian Rekod" for Malay and "History Record" for anything else.
        /// </summary>
        private async void History_OnClicked(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Ujian Rekod";
               
            }
            else
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "History Record";
            }
            // Both local theory caches are cleared before History opens, so it does not see data
            // left over from an earlier exam.
            value.load_local_theory = null;
            value.save_local_theory = null;
            //Navigate to the History Page
            await Navigation.PushAsync(new History());
        }

        /// <summary>
        /// Only a credit of exactly 0 blocks the exam; any other value, including a negative one,
        /// opens the popup. This alert tests for "English", so an unset or unknown language gets
        /// the Malay text, the opposite default from the title.
        /// </summary>
        private void Exam_OnClicked(object sender, EventArgs e)
        {
            if (value.student.totalcredit == 0)
            {
                if (value.choosen_language == "English")
                    DisplayAlert("Alert", "Please Top Up Credit First", "Close");
                else
                    DisplayAlert("Amaran", "Sila Tambah Kredit Dulu", "Tutup");
            }
            else
            {
                // The exam language and the popup prompt are always reset to Malay, whatever the
                // app language is.
                value.exam_language_pick = "Malay";
                lbl_language.Text = "Pilih Jenis Ujian:";
                value.load_local_theory = null;
                value.save_local_theory = null;
                // The result and the set are blanked so that a set from an earlier choice cannot
                // carry into the next exam. The exam buttons in the popup set exam_set again,
                // except the taxi button.
                value.result_from_list = "";
                value.exam_set = "";
                popupSelectionView.IsVisible = true;
            }

           
        }

        /// <summary>
        /// Sets the Malay or English title for the references page, then pushes Book and waits for
        /// the push to finish.
        /// </summary>
        private async void References_OnClicked(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                value.papername_temp = "Bahan Bantuan";
            }
            else
            {
                value.papername_temp = "References";
            }
            //Navigate to the list of reference & material Page
            await Navigation.PushAsync(new Book());
        }

        private async void Video_OnClicked(object sender, EventArgs e)
        {
            //Navigate to the list of coaching video Page
            await Navigation.PushAsync(new VideoPage());
        }

        /// <summary>
        /// The exam buttons in the popup share one sequence: clear the cached PSV theory, blank
        /// loaded_language, set title, category, set and timer, show the indicator for one second,
        /// hide the popup, then push the exam page. Only the strings differ between them.
        /// </summary>
        private async void ExamPSV_A_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN PSV (BAS)";
            value.exam_category = "psv";
            value.exam_set = "psv_A";
            // The timer flag is turned on for every exam started from this popup.
            value.timer = true;

            // The frame and the indicator are shown together and hidden together. After the await
            // the handler resumes on the UI thread, so the hide calls touch the views safely.
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            // The popup is hidden before the push, so it is already closed when the user navigates
            // back to this page.
            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        /// <summary>
        /// Same sequence as set A, with exam_set "psv_B".
        /// </summary>
        private async void ExamPSV_B_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN PSV (BAS)";
            value.exam_category = "psv";
            value.exam_set = "psv_B";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        /// <summary>
        /// Same sequence, with exam_set "psv_C".
        /// </summary>
        private async void ExamPSV_C_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN PSV (BAS)";
            value.exam_category = "psv";
            value.exam_set = "psv_C";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        /// <summary>
        /// The set name "new" is shared with the GDL "new" button. Only exam_category ("psv" versus
        /// "gdl") tells the two apart.
        /// </summary>
        private async void ExamPSV_New_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN PSV (BAS)";
            value.exam_category = "psv";
            value.exam_set = "new";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        /// <summary>
        /// Konduktor sets use category "konduktor" and the title "UJIAN PSV (KONDUKTOR)". Otherwise
        /// the sequence is the same as the PSV sets.
        /// </summary>
        private async void ExamKonduktor_A_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN PSV (KONDUKTOR)";
            value.exam_category = "konduktor";
            value.exam_set = "konduktor_A";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        private async void ExamKonduktor_B_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN PSV (KONDUKTOR)";
            value.exam_category = "konduktor";
            value.exam_set = "konduktor_B";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        private async void ExamKonduktor_C_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN PSV (KONDUKTOR)";
            value.exam_category = "konduktor";
            value.exam_set = "konduktor_C";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }
        /// <summary>
        /// This handler sets no exam_set, so the set keeps whatever was last written to it. After
        /// the popup opens through the exam button, that is "". It also pushes Exam_Teksi instead
        /// of Exam.
        /// </summary>
        private async void ExamTeksi_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN PSV (TEKSI)";
            value.exam_category = "teksi";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam_Teksi());
        }

        /// <summary>
        /// GDL sets use category "gdl" and the title "UJIAN GDL", with exam_set "gdl_A", "gdl_B",
        /// "gdl_C" or "new".
        /// </summary>
        private async void ExamGDL_A_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN GDL";
            value.exam_category = "gdl";
            value.exam_set = "gdl_A";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        private async void ExamGDL_B_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN GDL";
            value.exam_category = "gdl";
            value.exam_set = "gdl_B";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        private async void ExamGDL_C_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN GDL";
            value.exam_category = "gdl";
            value.exam_set = "gdl_C";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        private async void ExamGDL_New_OnClicked(object sender, EventArgs e)
        {
            value.theory_psv = null;

            // Force to change the choosen language
            value.loaded_language = "";

            value.papername_temp = "UJIAN GDL";
            value.exam_category = "gdl";
            value.exam_set = "new";
            value.timer = true;
            frame_indicator.IsVisible = true;
            activity_indicator.IsVisible = true;
            activity_indicator.IsRunning = true;
            await Task.Delay(1000);
            frame_indicator.IsVisible = false;
            activity_indicator.IsVisible = false;
            activity_indicator.IsRunning = false;

            popupSelectionView.IsVisible = false;

            await Navigation.PushAsync(new Exam());
        }

        /// <summary>
        /// Only hides the popup. The fields cleared when it opened stay cleared.
        /// </summary>
        private void ClosePopUp(object sender, EventArgs e)
        {
           popupSelectionView.IsVisible = false;
        }

        #endregion

        #region protected

   

        protected override void OnAppearing()
        {
            // Precondition: the application's MainPage must be a SideMenu. Otherwise `as` yields
            // null and setting IsGestureEnabled throws NullReferenceException.
            base.OnAppearing();
            (Application.Current.MainPage as SideMenu).IsGestureEnabled = true;
        }
        /// <summary>
        /// Asks for confirmation in the current language; an unknown language falls to the Malay
        /// prompt. On "Ok" it pushes a new SideMenu modally on the navigation of the current
        /// SideMenu's Detail page. Cancel does nothing.
        /// </summary>
        async void Logout()
        {
            if (value.choosen_language == "English")
            {
                if (await this.DisplayAlert("Warning", "Confirm Logout?", "Ok", "Cancel"))
                {
                    await ((SideMenu)Application.Current.MainPage).Detail.Navigation.PushModalAsync(new SideMenu());
                }
            }
            else
            {
                if (await this.DisplayAlert("Amaran", "Pastikan Log Keluar?", "Okey", "Batal"))
                {
                    await ((SideMenu)Application.Current.MainPage).Detail.Navigation.PushModalAsync(new SideMenu());
                }
            }

        }

        // To disabled the hardware button (<) telefon not to triger the nabigation back
        // Instead ask to log out
        protected override bool OnBackButtonPressed()
        {
            // begin a task, but don't "await" it
            Device.BeginInvokeOnMainThread(() => { Logout(); });
            // The method returns before the user answers the prompt, so the back press is always
            // consumed and the page never pops by itself.
            return true; // don't execute default implementation        
         
        }

        /// <summary>
        /// Despite the name, this pushes the Jpj_info page onto the navigation stack rather than
        /// showing a popup.
        /// </summary>
        async void OpenJPJPopUP(object sender, EventArgs args)
        {
            if (value.choosen_language == "Malay")
            {
                value.papername_temp = "Informasi JPJ";
            }
            else
            {
                value.papername_temp = "JPJ Information";
            }
            await Navigation.PushAsync(new Jpj_info());
        }

        /// <summary>
        /// The button path opens Voucher, while the gesture path below opens VoucherList. The two
        /// entry points lead to different pages.
        /// </summary>
        private async void Voucher_OnClicked(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Baucar";
               
            }
            else
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Voucher";
            }
            await Navigation.PushAsync(new Voucher());
        }

        /// <summary>
        /// Starts the indicator, sets the student information title in Malay or English, and pushes
        /// Student_Info.
        /// </summary>
        private async void StudentInformation_OnClicked(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Informasi Calon";
              
            }
            else
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Student Information";
            }
            await Navigation.PushAsync(new Student_Info());
        }

        /// <summary>
        /// Gesture twin of Exam_OnClicked, with the same zero-credit check, the same Malay reset
        /// and the same blanking of fields before the popup opens.
        /// </summary>
        private void gestureExam_OnClicked(object sender, EventArgs e)
        {
            if (value.student.totalcredit == 0)
            {
                if (value.choosen_language == "English")
                    DisplayAlert("Alert", "Please Top Up Credit First", "Close");
                else
                    DisplayAlert("Amaran", "Sila Tambah Kredit Dulu", "Tutup");
            }
            else
            {
                value.exam_language_pick = "Malay";
                lbl_language.Text = "Pilih Jenis Ujian:";
                value.load_local_theory = null;
                value.save_local_theory = null;
                value.result_from_list = "";
                value.exam_set = "";
                popupSelectionView.IsVisible = true;
            }
        }

        /// <summary>
        /// Gesture handlers call PushAsync without awaiting it. The push starts and the handler
        /// returns at once, and nothing here sees an exception from the navigation.
        /// </summary>
        private void gestureHistory_OnClicked(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Ujian Rekod";

            }
            else
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "History Record";
            }
            // The theory caches are cleared before History opens, the same as in the button path.
            value.load_local_theory = null;
            value.save_local_theory = null;

            //Navigate to the History Page
            Navigation.PushAsync(new History());
        }

        /// <summary>
        /// Same title choice as References_OnClicked; the navigation to Book is started but not
        /// awaited.
        /// </summary>
        private void gestureReferences_OnClicked(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                value.papername_temp = "Bahan Bantuan";
            }
            else
            {
                value.papername_temp = "References";
            }
            //Navigate to the list of reference & material Page
            Navigation.PushAsync(new Book());
        }

        /// <summary>
        /// Pushes VideoPage without setting any title field.
        /// </summary>
        private void gestureVideo_OnClicked(object sender, EventArgs e)
        {
            //Navigate to the list of coaching video Page
            Navigation.PushAsync(new VideoPage());
        }
        /// <summary>
        /// Sets the voucher title and starts the indicator, like Voucher_OnClicked, but navigates
        /// to VoucherList.
        /// </summary>
        private void gestureVoucher_OnClicked(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Baucar";
            }
            else
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Voucher";
            }

           
            //Navigate to the Voucher List Page
            Navigation.PushAsync(new VoucherList());
        }

        /// <summary>
        /// Gesture version of the student information entry; the push to Student_Info is not
        /// awaited.
        /// </summary>
        private void gestureStudentInformation_OnClicked(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Informasi Calon";

            }
            else
            {
                activity_indicator.IsRunning = true;
                value.papername_temp = "Student Information";
            }

         
            Navigation.PushAsync(new Student_Info());
        }

        /// <summary>
        /// Gesture version of OpenJPJPopUP, with the same title choice and a push to Jpj_info that
        /// is not awaited.
        /// </summary>
        private void gestureOpenJPJPopUP(object sender, EventArgs e)
        {
            if (value.choosen_language == "Malay")
            {
                value.papername_temp = "Informasi JPJ";
            }
            else
            {
                value.papername_temp = "JPJ Information";
            }
            Navigation.PushAsync(new Jpj_info());
        }
        /// <summary>
        /// Top-up is not done in the app. After confirmation, Launcher hands the top-up URL to the
        /// system's default handler. Both language branches open the same address, and Cancel does
        /// nothing.
        /// </summary>
        private async void gestureTopUp(object sender, EventArgs e)
        {
           
            // Here the test is for "Malay", so an unknown language gets the English dialog, unlike
            // the exam alert.
            if (value.choosen_language == "Malay")
            {
                if (await this.DisplayAlert("Amaran", "Sila tambah kredit guna Bririnex website.", "Teruskan Bririnex Website", "Batal"))
                {
                    await Launcher.OpenAsync(new Uri("https://eds.topup.example/User"));
                }
            }
            else
            {
                if (await this.DisplayAlert("Notice", "Please top up credit via our website.", "Go Bririnex Website", "Cancel"))
                {
                    await Launcher.OpenAsync(new Uri("https://eds.topup.example/User"));
                }
            }
        }
        #endregion
    }
}
