/*
 * Shows the signed-in student's profile for editing and sends changes to a web service. The
 * constructor fills the entries from the shared value.student record and hides the password fields
 * until the checkbox is ticked. UpdateProfileAsync checks the entries in a fixed order and stops
 * at the first failure with an alert. If all checks pass, it sends the passwords (empty when the
 * box is unticked) and details to IWebReferenceHelper.UpdateStudentProfile and reacts to the
 * result string. Each exit path calls ProgressStop to end the spinner started on entry.
 */
using System;
using System.Text.RegularExpressions;
using System.Timers;
using Plugin.Connectivity;
using Dorretor.CustomClass;
using Dorretor.Models;
using Dorretor.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Dorretor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditStudentProfile : ContentPage
	{
		public EditStudentProfile ()
		{
			Title = value.papername_temp;
			InitializeComponent ();
			tb_userid.Text = value.student.stu_ic;
			tb_name.Text = value.student.stu_name;
			tb_contact.Text = value.student.contact;
			tb_email.Text = value.student.email;
			// Starts hidden to match the unticked checkbox; OnCheckBoxCheckedChanged reveals it.
			stack_password.IsVisible = false;
			(stacklayout1.BindingContext as ChangeLanguage)?.RefreshLanguage();
		}

		public async void UpdateProfileAsync(object sender, EventArgs e)
		{
			try
			{
				ProgressStart();
				string old_password = "", new_password = "";
				// An entry whose Text is still null throws here, and the catch block then reports
				// an unfilled form when the device is online.
				if (tb_userid.Text.Length > 0 && tb_name.Text.Length > 0 && tb_email.Text.Length > 0 && tb_contact.Text.Length > 0)
				{
					if (chb_password.IsChecked == true)
					{
						// If the box is checked, every password field must be filled.
						if (tb_oldpassword.Text.Length > 0 && tb_newpassword.Text.Length > 0 && tb_confirmnewpassword.Text.Length > 0)
						{
							if (tb_newpassword.Text != tb_confirmnewpassword.Text)
							{
								ProgressStop();
								await DisplayAlert("Warning", "New Password not matched", "Close");
								return;
							}
							else
							{
								old_password = tb_oldpassword.Text;
								new_password = tb_newpassword.Text;
							}
						}
						else
						{
							ProgressStop();
							await DisplayAlert("Update Failed", "Please ensure all entry is fill.", "Closed");
							return;
						}
					}
					else
					{
						// Empty passwords are what the service receives when only the details
						// change.
						old_password = "";
						new_password = "";
					}

					//nama letter must not be lower than 4 letters
					if (tb_name.Text.Length < 4)
					{
						ProgressStop();
						await DisplayAlert("Warning", "UserName must not be lower than 4 characters", "Close");
						return;
					}

					//must be a valid email address
					if (!Register.IsValidEmail(tb_email.Text))
					{
						ProgressStop();
						await DisplayAlert("Warning", "Please correct your email address", "Close");
						return;
					}

					//phone number must not be lower than 10 digits
					if (tb_contact.Text.Length < 10)
					{
						ProgressStop();
						await DisplayAlert("Warning", "Please enter correct telphone number", "Close");
						return;
					}

					//Phone number must be digits
					if (tb_contact.Text.Length > 0 && Regex.IsMatch(tb_contact.Text, "[a-zA-Z]"))
					{
						ProgressStop();
						await DisplayAlert("Warning", "Please enter correct telphone number (Letter is detected)", "Close");
						return;
					}

					// The call runs synchronously on the UI thread. Its reply is matched against
					// the exact strings below, and anything unrecognised falls to the generic
					// failure alert.
					string result = DependencyService.Get<IWebReferenceHelper>().UpdateStudentProfile(tb_userid.Text, old_password, new_password, tb_name.Text, tb_email.Text, tb_contact.Text);

					if (result == "Success-Password")
					{
						ProgressStop();
						// With no accept button, the only button returns false, so closing the
						// alert always replaces the root page with SideMenu.
						if (!await DisplayAlert("Notification", "Update Profile Success, Please relog.", null, "Back to Login"))
						{
							Application.Current.MainPage = new SideMenu();
						}
					}
					else if (result == "Success-Detail")
					{
						ProgressStop();
						if (!await DisplayAlert("Notification", "Update Profile Success.", null, "Back to Login"))
						{
							Application.Current.MainPage = new SideMenu();
						}
					}
					else if (result == "Old Password Wrong")
					{
						ProgressStop();
						await DisplayAlert("Notification", "Update Failed - Incorrect Old Password", "Back");
					}
					else
					{
						ProgressStop();
						await DisplayAlert("Notification", "Update Failed", "Back");
					}
				}
				else
				{
					ProgressStop();
					await DisplayAlert("Update Failed", "Please ensure all entry is fill.", "Closed");
				}
			}
			catch (Exception)
			{
				// The connection state only chooses which message to show; the exception itself is
				// discarded.
				if (CrossConnectivity.Current.IsConnected)
				{
					await DisplayAlert("Update Failed", "Please ensure all entry is fill.", "Closed");
				}
				else
				{
					await DisplayAlert("No Internet Connection", "Please Check Your WiFi Connectivity.", "Ok");
				}
				ProgressStop();
			}
		}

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

		async void BackHome(object sender, EventArgs e)
		{
			await Navigation.PopToRootAsync();
		}

		private void OnCheckBoxCheckedChanged(object sender, CheckedChangedEventArgs e)
		{
			// Mirrors the visibility rule set in the constructor, so the password fields show only
			// while the box is ticked.
			if (chb_password.IsChecked == true)
			{
				stack_password.IsVisible = true;
			}
			else
			{
				stack_password.IsVisible = false;
			}
		}
	}
}
