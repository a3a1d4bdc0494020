/*
 * Account tests drive the app as a user would, through the text phone that PhoneTest starts afresh
 * for each test. They type into entries, tap controls, wait for screen text and answer dialogs,
 * then assert on what the screen, the dialog or the list of opened addresses shows. The server and
 * the app's data folder last for the whole run. For that reason each test that registers or
 * changes a password uses an IC that no other test logs in with, and the remember-me box is read
 * before it is tapped.
 */
using Xunit;

namespace Dorretor.Tests
{
    public class AccountTests : PhoneTest
    {
        [Fact]
        public void Login_opens_the_main_menu_with_the_ic_and_credit()
        {
            // Login returns the screen text once the main menu is up, so the IC and credit labels
            // are asserted on that same text.
            var screen = Login("900101015555", "rahsia");
            Assert.Contains("label lbl_ic: IC: 900101015555", screen);
            Assert.Contains("label lbl_credit: Jumlah Kredit: 0", screen);
        }

        [Fact]
        public void Login_with_a_wrong_password_fails()
        {
            // The steps of Login are written out here because Login waits for the main menu, which
            // a failed login never reaches; the failure shows as a dialog instead.
            phone.Type("tb_userid", "900101015555");
            phone.Type("tb_password", "salah");
            phone.Tap("btn_login");
            Assert.Contains("Login failed: Please ensure your id and password is correct.", phone.Dialog);
        }

        [Fact]
        public void Remember_me_fills_the_login_form_on_the_next_start()
        {
            // The checkbox toggles on each tap, and an earlier test may have left it saved as
            // ticked, so it is tapped only when it reads no.
            if (phone.Show().Contains("check chb_rememberme: no"))
                phone.Tap("chb_rememberme");
            Login("900101015555", "rahsia");
            // A second app start on the same data folder must fill the form by itself; waiting for
            // the saved IC covers the time the app takes to load it.
            var screen = FormsHost.Phone.Start().WaitFor("entry tb_userid: 900101015555");
            Assert.Contains("entry tb_password: rahsia", screen);
            Assert.Contains("check chb_rememberme: yes", screen);
        }

        [Fact]
        public void Register_then_log_in_as_the_new_student()
        {
            Register("950505055555", "baru123", "baru123");
            // Answer(false) closes the success dialog, and the test goes on only once the login
            // entry is back.
            phone.WaitFor("Register Success");
            phone.Answer(false);
            phone.WaitFor("entry tb_userid");
            Assert.Contains("label lbl_ic: IC: 950505055555", Login("950505055555", "baru123"));
        }

        [Fact]
        public void Login_of_a_student_without_a_permit_code_opens_the_main_menu()
        {
            Assert.Contains("label lbl_ic: IC: 980808085555", Login("980808085555", "ujian5"));
        }

        [Fact]
        public void Register_and_password_recovery_take_an_email_with_a_long_domain_ending()
        {
            // The address ends in a four-letter domain, and password recovery must later accept
            // the same address.
            Register("990909095555", "baru123", "baru123", "aina@contoh.info");
            phone.WaitFor("Register Success");
            phone.Answer(false);
            phone.WaitFor("entry tb_userid");
            RecoverPassword("990909095555", "aina@contoh.info");
            phone.WaitFor("Temporary Password has been sent to your email");
        }

        [Fact]
        public void Register_with_a_known_ic_is_refused()
        {
            // WaitFor("alert") returns the screen holding the alert, whose text names the refusal.
            Register("900101015555", "baru123", "baru123");
            Assert.Contains("User ID already registered", phone.WaitFor("alert"));
        }

        /// <summary>
        /// Opens recovery from the login screen's gesture and waits for the page marker, so the
        /// entries exist before they are typed into.
        /// </summary>
        void RecoverPassword(string ic, string email)
        {
            phone.Tap("gesturePasswordRecovery");
            phone.WaitFor("(PasswordRecovery)");
            phone.Type("tb_userid", ic);
            phone.Type("tb_email", email);
            phone.Tap("btn_chgpass");
        }

        [Fact]
        public void Password_recovery_mails_a_temporary_password_that_logs_in()
        {
            RecoverPassword("920202025555", "siti@example.com");
            phone.WaitFor("Temporary Password has been sent to your email");
            phone.Answer(false);
            phone.WaitFor("entry tb_userid");
            // No assertion follows because Login itself waits for the main menu, using the
            // password that Server.Mail reads from the server's printed mail line.
            Login("920202025555", Server.Mail("920202025555"));
        }

        [Fact]
        public void Password_recovery_with_another_email_is_refused()
        {
            // The IC is registered, so this alert can only come from the email not matching.
            RecoverPassword("920202025555", "orang.lain@example.com");
            Assert.Contains("Email address not match with the registered email", phone.WaitFor("alert"));
        }

        /// <summary>
        /// Leaves the phone on the edit profile page of a freshly logged-in student.
        /// </summary>
        void OpenEditProfile(string ic, string password)
        {
            Login(ic, password);
            phone.Tap("btn_editprofile");
            phone.WaitFor("(EditStudentProfile)");
        }

        void UpdatePassword(string old_password, string new_password, string confirm)
        {
            // chb_password is tapped before the three password entries are filled; the same
            // btn_update as a plain profile edit then sends the form.
            phone.Tap("chb_password");
            phone.Type("tb_oldpassword", old_password);
            phone.Type("tb_newpassword", new_password);
            phone.Type("tb_confirmnewpassword", confirm);
            phone.Tap("btn_update");
        }

        [Fact]
        public void Edit_profile_updates_the_details()
        {
            OpenEditProfile("910303035555", "lama123");
            phone.Type("tb_name", "Chong Wei Ming Junior");
            phone.Tap("btn_update");
            phone.WaitFor("Update Profile Success.");
            phone.Answer(false);
            // The test logs in again after the success dialog, so the name it waits for on
            // reopening edit profile is the one stored on the server.
            Login("910303035555", "lama123");
            phone.Tap("btn_editprofile");
            phone.WaitFor("entry tb_name: Chong Wei Ming Junior");
        }

        [Fact]
        public void Edit_profile_with_an_empty_entry_says_so_and_sends_nothing()
        {
            OpenEditProfile("900101015555", "rahsia");
            // Clearing a single entry is enough to stop the update with the alert.
            phone.Type("tb_name", "");
            phone.Tap("btn_update");
            Assert.Contains("Please ensure all entry is fill.", phone.WaitFor("alert"));
            phone.Answer(false);
            // The name is typed back so that the second alert can only come from the empty
            // confirmation entry.
            phone.Type("tb_name", "Ahmad bin Ali");
            UpdatePassword("rahsia", "baharu1", "");
            Assert.Contains("Please ensure all entry is fill.", phone.WaitFor("alert"));
        }

        [Fact]
        public void Edit_profile_changes_the_password_only_with_the_right_old_one()
        {
            OpenEditProfile("930404045555", "asal99");
            UpdatePassword("salah99", "baharu77", "baharu77");
            Assert.Contains("Update Failed - Incorrect Old Password", phone.WaitFor("alert"));
            phone.Answer(false);
            // Only the old password is retyped; the new and confirmation entries keep their values
            // from the failed try.
            phone.Type("tb_oldpassword", "asal99");
            phone.Tap("btn_update");
            phone.WaitFor("Update Profile Success, Please relog.");
            phone.Answer(false);
            // A login with the new password shows that the change reached the server.
            Login("930404045555", "baharu77");
        }

        [Fact]
        public void Language_switch_changes_the_menu_and_main_menu_labels()
        {
            Login("900101015555", "rahsia");
            // The first tap switches the menu and main menu to English labels; the second tap
            // returns the title and the logout button to their wording at login.
            phone.Tap("slider_language");
            var screen = phone.WaitFor("== Home (MainMenu)");
            Assert.Contains("label lbl_language: Language", screen);
            Assert.Contains("button btn_logout: Logout", screen);
            phone.Tap("slider_language");
            screen = phone.WaitFor("== Laman Utama (MainMenu)");
            Assert.Contains("button btn_logout: Log Keluar", screen);
        }

        [Fact]
        public void Logout_asks_then_shows_the_login_form()
        {
            Login("900101015555", "rahsia");
            phone.Tap("btn_logout");
            // Tapping logout only opens the confirmation; Answer(true) accepts it.
            Assert.Contains("Pastikan Log Keluar?", phone.Dialog);
            phone.Answer(true);
            // The login entry shows and no main menu marker is left on the screen.
            Assert.DoesNotContain("(MainMenu)", phone.WaitFor("entry tb_userid"));
        }

        [Fact]
        public void Edit_profile_opens_after_a_logout_and_a_new_login()
        {
            Login("900101015555", "rahsia");
            phone.Tap("btn_logout");
            phone.Answer(true);
            phone.WaitFor("entry tb_userid");
            Login("900101015555", "rahsia");
            phone.Tap("btn_editprofile");
            // The profile must still load its details after one session has ended and another has
            // begun.
            Assert.Contains("entry tb_name: Ahmad bin Ali", phone.WaitFor("(EditStudentProfile)"));
        }

        [Fact]
        public void Back_on_the_main_menu_asks_to_log_out()
        {
            Login("900101015555", "rahsia");
            // Back on the main menu raises the same confirmation as the logout button.
            phone.Back();
            phone.WaitFor("Pastikan Log Keluar?");
            phone.Answer(true);
            Assert.DoesNotContain("(MainMenu)", phone.WaitFor("entry tb_userid"));
        }

        [Fact]
        public void Exam_tile_without_credit_asks_for_a_top_up()
        {
            Login("900101015555", "rahsia");
            phone.Tap("btn_exam");
            // This student's credit is 0, as the first test asserts, so the exam tile stops at the
            // top-up prompt.
            Assert.Contains("Sila Tambah Kredit Dulu", phone.Dialog);
        }

        [Fact]
        public void Top_up_tile_opens_the_website_once_confirmed()
        {
            Login("900101015555", "rahsia");
            phone.Tap("btn_topup");
            phone.Answer(true);
            // Opened collects the addresses the app hands to the device; confirming the top-up
            // prompt adds the website to it.
            Assert.Contains("https://eds.topup.example/User", phone.Opened);
        }
    }
}
