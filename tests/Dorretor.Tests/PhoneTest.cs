using System;
using System.IO;
using FormsHost;
using Xunit;

namespace Dorretor.Tests
{
    /// <summary>Each test starts the app anew on the phone, against the server stand-in, with the tests' own data folder.</summary>
    [Collection("phone")]
    public abstract class PhoneTest : IDisposable
    {
        /// <summary>
        /// All tests of a run share this folder, so the app's saved data carries over from test to
        /// test.
        /// </summary>
        static readonly string data_folder = Path.Combine(Path.GetTempPath(), "dorretor-tests");
        protected readonly Phone phone;

        protected PhoneTest()
        {
            // Server.Url is null only before the first test starts the server, so leftovers from
            // an earlier run are deleted once.
            if (Server.Url == null && Directory.Exists(data_folder))
                Directory.Delete(data_folder, true);
            Server.Start();
            // These are set before Phone.Start so that the newly started app reads them.
            Environment.SetEnvironmentVariable("DORRETOR_SERVICE_URL", Server.Url + "/Service.asmx");
            Environment.SetEnvironmentVariable("DORRETOR_EGATE_URL", Server.Url);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data_folder);
            phone = Phone.Start();
        }

        public void Dispose()
        {
            // Runs after each test, so any crash recorded during it fails that test.
            Assert.Empty(phone.Crashes);
        }

        /// <summary>Fills in and sends the Sign Up form.</summary>
        protected void Register(string ic, string password, string confirm, string email = "aina@example.com")
        {
            phone.Tap("btn_register");
            phone.WaitFor("(Register)");
            phone.Type("tb_userid", ic);
            phone.Type("tb_password", password);
            phone.Type("tb_confirmpassword", confirm);
            phone.Type("tb_name", "Nur Aina");
            phone.Type("tb_email", email);
            phone.Type("tb_contact", "0171234567");
            phone.Tap("btn_register");
        }

        protected string Login(string ic, string password)
        {
            phone.Type("tb_userid", ic);
            phone.Type("tb_password", password);
            phone.Tap("btn_login");
            // Returns the screen text once the main menu shows.
            return phone.WaitFor("(MainMenu)");
        }
    }
}
