/*
 * Xunit checks of screen text: the app opens on a login form showing its version, and registering
 * with different passwords brings up a mismatch warning dialog.
 */
using Xunit;

namespace Dorretor.Tests
{
    public class StartTests : PhoneTest
    {
        [Fact]
        public void App_starts_on_the_login_form()
        {
            var screen = phone.Show();
            Assert.Contains("entry tb_userid", screen);
            Assert.Contains("entry tb_password", screen);
            // The version text must match exactly, so this line changes with each release.
            Assert.Contains("label lbl_version: v1.0.0.7", screen);
        }

        [Fact]
        public void Register_with_unmatched_passwords_says_so_before_any_server_call()
        {
            // The last two arguments differ on purpose, to trigger the warning.
            Register("960606065556", "rahsia1", "rahsia2");
            Assert.Contains("Warning: Password not matched", phone.Dialog);
        }
    }
}
