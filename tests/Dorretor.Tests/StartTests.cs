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
            Assert.Contains("label lbl_version: v1.0.0.7", screen);
        }

        [Fact]
        public void Register_with_unmatched_passwords_says_so_before_any_server_call()
        {
            phone.Tap("btn_register");
            phone.WaitFor("(Register)");
            phone.Type("tb_userid", "900101015555");
            phone.Type("tb_password", "rahsia1");
            phone.Type("tb_confirmpassword", "rahsia2");
            phone.Type("tb_name", "Ali bin Abu");
            phone.Type("tb_email", "ali@example.com");
            phone.Type("tb_contact", "0123456789");
            phone.Tap("btn_register");
            Assert.Contains("Warning: Password not matched", phone.Dialog);
        }
    }
}
