/*
 * Drives the password recovery screen. It checks that the IC and email fields are filled and that
 * the email is well formed, then asks the platform web helper, obtained through DependencyService,
 * to send a temporary password. Its reply string chooses which alert is shown. The loading
 * indicator is started before the checks and stopped before most alerts. The screen closes as a
 * modal only after the user acknowledges a successful send.
 */
using System;
using SQLite;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Dorretor.Services.IWebReferenceHelper;
using Dorretor.Services;
using Plugin.Connectivity;

namespace Dorretor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PasswordRecovery : ContentPage
    {
        #region "Back Button Hide"
        /// <summary>
        /// Turns off the side menu's swipe gesture each time this page appears, so the menu cannot
        /// be dragged open over it.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            (Application.Current.MainPage as SideMenu).IsGestureEnabled = false;
        }

        #endregion
        public PasswordRecovery ()
		{
			InitializeComponent ();
        }
        #region Activity Indicator
        /// <summary>
        /// Sets both flags together; ProgressStop undoes both.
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
        #endregion

        public async void ChangePasswordAsync(object sender, EventArgs e)
        {
            try
            {
                ProgressStart();
                // A field holding only spaces passes this check, since only the length is tested.
                if (tb_userid.Text.Length > 0 && tb_email.Text.Length > 0)
                {
                    if (Register.IsValidEmail(tb_email.Text) == false)
                    {
                        ProgressStop();
                        await DisplayAlert("Warning", "Please correct your email address", "Close");
                    }
                    else
                    {
                        // The reply is matched exactly against "Success" and "Email Not Match".
                        // Any other string, including null, gets the generic failure alert.
                        string responseEmail = DependencyService.Get<IWebReferenceHelper>().SendPasswordRecoveryCytaRenEmail(tb_userid.Text, tb_email.Text);
                        if (responseEmail == "Success")
                        {
                            ProgressStop();
                            // With a null accept button only "Back to Login" is shown, and tapping
                            // it returns false.
                            var answer = await DisplayAlert("Notification", "Temporary Password has been sent to your email. (*please check your spam or junk mail folder)", null, "Back to Login");

                            if (answer == false)
                            {
                                // Assumes this page was pushed modally.
                                await Navigation.PopModalAsync();
                            }
                            
                        }
                        else if (responseEmail == "Email Not Match")
                        {
                            ProgressStop();
                            await DisplayAlert("Notification", "Email address not match with the registered email", "Back");
                        }
                        else
                        {
                            ProgressStop();
                            await DisplayAlert("Notification", "Reset Password Email failed to send, please try again later.", "Back");
                        }
                    }
                }
                else
                {
                    ProgressStop();
                    await DisplayAlert("Warning", "IC & Email address must not be empty", "Back");
                }
            }
            catch (Exception ex)
            {
                // Every exception lands here. Online, an untouched entry (null Text) gets the
                // empty-field warning and any other failure the failed-send message.
                if (CrossConnectivity.Current.IsConnected == true)
                {
                    // Unlike the other branches, the indicator is still running while this alert
                    // is open.
                    await DisplayAlert("Warning", ex is NullReferenceException ? "IC & Email address must not be empty" : "Reset Password Email failed to send, please try again later.", "Back");
                }
                else
                {
                    await DisplayAlert("No Internet Connection", "Please Check Your WiFi Connectivity.", "Ok");
                }

                // Runs only after the user dismisses the alert.
                ProgressStop();
            }
        }
        private void BackHome(object sender, EventArgs e)
        {
            // The bool returned by the page's back handling is discarded.
            OnBackButtonPressed();
        }
    }
}
