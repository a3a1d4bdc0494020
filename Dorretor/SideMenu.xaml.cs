/*
 * Serves as both the login screen and the app's flyout menu, keeping the session in the shared
 * `value` object. The constructor resets guest mode, shows the home and logout entries, starts
 * loading any remembered credentials from the local database, and listens for "DisableGesture"
 * messages. A login fetches the student list as JSON through a dependency service, checks the
 * entered id and password against it, stores the match in `value`, saves the credentials if asked,
 * and shows MainMenu in Detail. The language switch and guest mode also replace Detail: a language
 * change saves the choice and rebuilds MainMenu, while guest mode hides the logged-in entries and
 * opens OfflineExam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Connectivity;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Dorretor.CustomClass;
using Dorretor.Models;
using Dorretor.Services;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SideMenu : FlyoutPage
    {
        int id_notification = 0; bool service_checking = true;
        bool new_version_detect;
        /// <summary>
        /// Local database id of the remembered student record, filled by LoadUser and 0 when
        /// nothing was loaded; loginAsync and RememberPassword reuse it as the record id.
        /// </summary>
        int para_id;
        apk_notification apk_notification_ = new apk_notification();
        public SideMenu()
        {
            InitializeComponent();
            // Swiping the menu open stays off until a login, a home tap or a message turns it on.
            IsGestureEnabled = false;
            BindingContext = this;
            new_version_detect = false;
            // Each new SideMenu, including the one Logout creates, starts outside guest mode with
            // the home and logout entries visible.
            value.guest_mode = false;
            btn_home.IsVisible = true;
            btn_logout.IsVisible = true;
            frame_home.IsVisible = true;
            frame_logout.IsVisible = true;
            lbl_ic.Text = "";
            chb_rememberme.IsChecked = false;
            tb_userid.PlaceholderColor = Color.White;
            tb_password.PlaceholderColor = Color.White;
            // LoadUser is async and not awaited, so the fields may be filled after the constructor
            // has returned.
            LoadUser();      
            lbl_version.Text = "v1.0.0.7";
            // A message string of "0" turns swiping off; any other string turns it on.
            MessagingCenter.Subscribe<string>(this, "DisableGesture", sender =>
            {
                if (sender=="0")
                {                                    
                    IsGestureEnabled = false;
                }
                else
                {               
                    IsGestureEnabled = true;
                }
            });
        }
        void Login(object sender, System.EventArgs e)
        {
            // loginAsync is not awaited, so swiping is turned on right away, even when the login
            // then fails.
            loginAsync();
            IsGestureEnabled = true;
        }
        void HomePage(object sender, EventArgs e)
        {
            Detail = new NavigationPage(new MainMenu());
            IsGestureEnabled = true;
            this.IsPresented = false;
        }

        void ProgressStop()
        {
            activity_indicator.IsEnabled = false;
            activity_indicator.IsRunning = false;
        }
        public async void loginAsync()
        {
            try
            {
                // An empty reply is handled as a failed login below.
                var result = DependencyService.Get<IWebReferenceHelper>().GetStudentData(tb_userid.Text, tb_password.Text);

                if (result != "")
                {
                    var students = JsonConvert.DeserializeObject<List<master_student>>(result);
                    // Find takes the first student whose ic contains the typed text, so a partial
                    // id can match; the exact check on the next line rejects it. If nothing
                    // matches, user is null, the comparison throws, and the catch shows "Invalid
                    // user".
                    master_student user = students.Find(x => x.stu_ic.Contains(tb_userid.Text));

                    if (tb_userid.Text == user.stu_ic && tb_password.Text == user.stu_password)
                    {
                        value.student = user;
                        // Reuses the id loaded by LoadUser so the session refers to the same local
                        // record.
                        value.local_student = new local_master_student { id = para_id, stu_ic = user.stu_ic };

                        if (chb_rememberme.IsChecked == true)
                        {
                            // RememberPassword runs before the language reset below, so it saves
                            // the language chosen before this login.
                            RememberPassword();
                        }

                        lbl_ic.Text = string.Format("IC: {0}",value.student.stu_ic);
                        // Each login resets the language to Malay, overriding the language
                        // LoadUser restored, and the switch position is left unchanged.
                        value.choosen_language = "Malay";

                        (stacklayout_bind.BindingContext as ChangeLanguage)?.RefreshLanguage();

                        Detail = new NavigationPage(new MainMenu());                                              
                    
                    }
                    else
                    {
                        ProgressStop();
                        await DisplayAlert("Login failed", "Please ensure your id and password is correct.", "Closed");
                    }
                }
                else
                {
                    ProgressStop();
                    await DisplayAlert("Login failed", "Please ensure your id and password is correct.", "Closed");
                }
            }
            catch
            {
                // Any exception, whether from the service, JSON parsing or an unmatched id, ends
                // here, and the message depends only on whether the device is connected.
                if (CrossConnectivity.Current.IsConnected)
                {
                    await DisplayAlert("Login failed", "Invalid user.", "Closed");
                }
                else
                {
                    await DisplayAlert("No Internet Connection", "Please Check Your WiFi Connectivit_y.", "Ok");
                }
            }
        }

        void HandleSwitchToggledByUser(object sender, ToggledEventArgs e)
        {
            // Off means Malay and on means English.
            if (!e.Value)
            {
                slider_language.IsToggled = false;
                ChangeMalayAsync();
            }
            else
            {
                slider_language.IsToggled = true;
                ChangeEnglishAsync();
            }
        }

        public async void ChangeEnglishAsync()
        {
            value.choosen_language = "English";
            (stacklayout_bind.BindingContext as ChangeLanguage)?.RefreshLanguage();
            RememberLanguage();
            // After a short delay, Detail is rebuilt on the main thread so the new MainMenu is
            // created with the updated language.
            await Task.Delay(100);
            Device.BeginInvokeOnMainThread(() => 
            { 
                Detail = new NavigationPage(new MainMenu());
                IsPresented = false;
            });
        }

        public async void ChangeMalayAsync()
        {
            value.choosen_language = "Malay";
            (stacklayout_bind.BindingContext as ChangeLanguage)?.RefreshLanguage();
            RememberLanguage();
            await Task.Delay(100);
            Device.BeginInvokeOnMainThread(() =>
            {
                Detail = new NavigationPage(new MainMenu());
                IsPresented = false;
            });
        }

        async void Logout()
        {
            // Only "English" gets English dialog text; any other value, including null, gets the
            // Malay text.
            if (value.choosen_language == "English")
            {
                if (await DisplayAlert("Warning", "Confirm Logout?", "Ok", "Cancel"))
                {
                    value.student = null;
                    // Detail becomes a new SideMenu, whose constructor reloads the remembered
                    // credentials into the login form.
                    Detail = new SideMenu();

                    IsGestureEnabled = true;
                    this.IsPresented = false;
                }
            }
            else //Malay
            {
                if (await DisplayAlert("Amaran", "Pastikan Log Keluar?", "Okey", "Batal"))
                {
                    value.student = null;
                    Detail = new SideMenu();
                    
                    IsGestureEnabled = true;
                    this.IsPresented = false;
                }
            }
        }

        void Btn_Logout(object sender, EventArgs args)
        {
            Logout();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the back press, so the hardware back button never leaves
            // this page.
            base.OnBackButtonPressed();
            return true;
        }

        void Offline_Clicked(object sender, EventArgs e)
        {
            value.theory_psv = null;
            value.selected_training_language = "Malay";
            value.papername_temp = "UJIAN GDL";
            value.guest_mode = true;

            if (value.guest_mode == true)
            {
                // Guest mode hides the home and logout entries and replaces the IC line with
                // "Guest Mode".
                btn_home.IsVisible = false;
                btn_logout.IsVisible = false;
                frame_home.IsVisible = false;
                frame_logout.IsVisible = false;
                lbl_ic.Text = "Guest Mode";
                lbl_credit.Text = "";
            }
            Detail = new NavigationPage(new OfflineExam());

        }

        async void RememberPassword()
        {
            // A new record is built each time, using para_id as its id so the save targets the
            // loaded record.
            value.local_student = new local_master_student();
            value.local_student.id = para_id;
            value.local_student.stu_ic = tb_userid.Text;
            value.local_student.stu_password = tb_password.Text;
            value.local_student.rememberme = true;

            // With no language chosen, the saved record defaults to Malay.
            if (value.choosen_language == "" || value.choosen_language == null)
            {
                value.local_student.language = "Malay";
            }
            else
            {
                value.local_student.language = value.choosen_language;

            }
           

            await App.Database.SaveStudentItemAsync(value.local_student);
        }

        async void LoadUser()
        {          
            try
            {
                local_master_student remember = await App.Database.Get_Student();

                // If the lookup throws, for example when no record exists, the empty catch leaves
                // the form at its defaults; a record with an empty stu_ic is also skipped.
                if (remember.stu_ic.Length > 0)
                {
                    // Keeps the stored id so later saves reuse it.
                    para_id = Convert.ToInt32(remember.id);
                    tb_userid.Text = remember.stu_ic;
                    tb_password.Text = remember.stu_password;
                    chb_rememberme.IsChecked = remember.rememberme;
                    value.choosen_language = remember.language;
                }

            }
            catch
            {
            }
        }

        void gestureLogin(object sender, System.EventArgs e)
        {
            loginAsync();
            IsGestureEnabled = true;
        }
        /// <summary>
        /// Does the same as Offline_Clicked for the gesture-based control.
        /// </summary>
        void gestureOffline_Clicked(object sender, EventArgs e)
        {
            value.theory_psv = null;
            value.selected_training_language = "Malay";
            value.papername_temp = "UJIAN GDL";
            value.guest_mode = true;

            if (value.guest_mode == true)
            {
                btn_home.IsVisible = false;
                btn_logout.IsVisible = false;
                frame_home.IsVisible = false;
                frame_logout.IsVisible = false;
                lbl_ic.Text = "Guest Mode";
                lbl_credit.Text = "";

            }
            Detail = new NavigationPage(new OfflineExam());

        }
        void gestureRegister(object sender, System.EventArgs e)
        {
            // Opens registration as a modal page over the whole flyout rather than inside Detail.
            Navigation.PushModalAsync(new Register());
        }

        void gesturePasswordRecovery(object sender, System.EventArgs e)
        {
            Navigation.PushModalAsync(new PasswordRecovery());
        }
        async void EditProfilePage(object sender, EventArgs e)
        {
            // Sets papername_temp to the label in the current language before the profile page
            // opens; any language other than English gets the Malay label.
            if (value.choosen_language == "English")
            {
                value.papername_temp = "Edit Profile";

            }
            else
            {
                value.papername_temp = "Edit Profil";

            }
            // Pushes onto the current Detail's navigation stack, which works when Detail is a
            // NavigationPage, as HomePage and login set it.
            await Detail.Navigation.PushAsync(new EditStudentProfile());
            IsGestureEnabled = true;
            this.IsPresented = false;
        }

        async void RememberLanguage()
        {
            // The id is always set to 1 before saving, unlike RememberPassword, which uses
            // para_id.
            value.local_student.id = 1;
            value.local_student.language = value.choosen_language;
            await App.Database.SaveStudentItemAsync(value.local_student);
        }

    }
}
