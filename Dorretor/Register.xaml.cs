/*
 * Registration page: RegisterAsync first checks that the five fields are filled, that both
 * passwords match, that the user id is longer than four characters and that the email fits a
 * pattern. It then passes the fields to the registration service resolved through
 * DependencyService and turns the returned status string into an alert. ProgressStart and
 * ProgressStop turn the activity indicator on and off around this work, and every exit path, the
 * catch included, calls ProgressStop.
 */
using FFImageLoading.Forms;
using Plugin.Connectivity;
using System;
using System.Text.RegularExpressions;
using Dorretor.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CheckBox = Xamarin.Forms.CheckBox;
using ColumnDefinition = Xamarin.Forms.ColumnDefinition;
using Entry = Xamarin.Forms.Entry;
using Grid = Xamarin.Forms.Grid;
using Image = Xamarin.Forms.Image;
using Label = Xamarin.Forms.Label;
using RowDefinition = Xamarin.Forms.RowDefinition;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Register : ContentPage
    {

        public Register()
        {
            InitializeComponent();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Turns off the gesture on the SideMenu main page while the registration page is
            // showing.
            var currentPage = Xamarin.Forms.Application.Current.MainPage as SideMenu;
            currentPage.IsGestureEnabled = false;
        }

        public async void RegisterAsync(object sender, EventArgs e)
        {
            try
            {
                ProgressStart();

                // Reads Text.Length on each field, so a field whose Text is null throws and ends
                // in the catch block rather than this else branch. The confirmation field is only
                // checked by the match test below.
                if (tb_userid.Text.Length > 0 && tb_password.Text.Length > 0 && tb_name.Text.Length > 0 && tb_email.Text.Length > 0 && tb_contact.Text.Length > 0)
                {
                    if (tb_password.Text != tb_confirmpassword.Text)
                    {
                        ProgressStop();
                        await DisplayAlert("Warning", "Password not matched", "Close");
                        return;
                    }

                    // Lengths up to four are rejected: "abcd" stops here, while "abcde" goes on to
                    // the email check.
                    if (tb_userid.Text.Length <= 4)
                    {
                        ProgressStop();
                        await DisplayAlert("Warning", "User id length must not lower than 4 character", "Close");
                        return;
                    }

                    // Runs only after the required fields, password match and user id length have
                    // passed.
                    if(IsValidEmail(tb_email.Text) == false)
                    {
                        ProgressStop();
                        await DisplayAlert("Warning", "Please correct your email address", "Close");
                        return;
                    }

                    // The call is synchronous. Its string result picks the branch: "Success",
                    // "Duplicate", "Symbol", or any other value for the generic failure.
                    string regStatus = DependencyService.Get<IWebReferenceHelper>().RegisterNewStudent(tb_userid.Text, tb_password.Text, tb_name.Text, tb_email.Text, tb_contact.Text);

                    if (regStatus == "Success")
                    {
                        ProgressStop();
                        // With a null accept button only "Back to Login" is shown, so the dialog
                        // returns false and the else branch pops the modal page.
                        var alert = await DisplayAlert("Notification", "Register Success ", null, "Back to Login");

                        if (alert == true)
                        {
                            
                        }
                        else
                        {
                            await Navigation.PopModalAsync();
                        }
                    }
                    else if (regStatus == "Duplicate")
                    {
                        ProgressStop();
                        await DisplayAlert("Notification", "Register Failed - User ID already registered, please try with another User ID", "Back");
                    }
                    else if (regStatus == "Symbol")
                    {
                        ProgressStop();
                        await DisplayAlert("Notification", "Register Failed - User ID cannot contains any symbols", "Back");
                    }
                    else
                    {
                        ProgressStop();
                        await DisplayAlert("Notification", "Register Failed", "Back");
                    }

                }
                else
                {
                    ProgressStop();
                    await DisplayAlert("Register Failed", "Please fill up all details.", "Closed");
                }
            }
            catch
            {
                // Any exception from the try block lands here; the connectivity state decides
                // which of the two messages is shown.
                if (CrossConnectivity.Current.IsConnected)
                {
                    await DisplayAlert("Register Failed", "Please fill up all details.", "Closed");
                }
                else
                {
                    await DisplayAlert("No Internet Connection", "Please Check Your WiFi Connectivity.", "Ok");

                }
                ProgressStop();
            }
        }

        /// <summary>
        /// Sets both IsEnabled and IsRunning so the indicator is active during the registration
        /// call.
        /// </summary>
        private void ProgressStart()
        {
            activity_indicator.IsEnabled = true;
            activity_indicator.IsRunning = true;
        }

        private void ProgressStop()
        {
            activity_indicator.IsEnabled = false;
            activity_indicator.IsRunning = false;
        }

        public static bool IsValidEmail(string InputEmail)
        {
            Regex doReg = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            bool IsValidEmail = doReg.Match(InputEmail).Success;
            return IsValidEmail;
        }

        /// <summary>
        /// Handler for the page's back control, routed through the same OnBackButtonPressed used by
        /// the hardware back button.
        /// </summary>
        private void BackHome(object sender, EventArgs e)
        {
            OnBackButtonPressed();
        }
    }

}
