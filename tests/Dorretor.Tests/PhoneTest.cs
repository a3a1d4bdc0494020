using System;
using System.IO;
using FormsHost;
using Xunit;

namespace Dorretor.Tests
{
    /// <summary>Each test starts the app anew on the phone, against the server stand-in, with the tests' own data folder.</summary>
    public abstract class PhoneTest : IDisposable
    {
        static readonly string data_folder = Path.Combine(Path.GetTempPath(), "dorretor-tests");
        protected readonly Phone phone;

        protected PhoneTest()
        {
            if (Server.Url == null && Directory.Exists(data_folder))
                Directory.Delete(data_folder, true);
            Server.Start();
            Environment.SetEnvironmentVariable("DORRETOR_SERVICE_URL", Server.Url + "/Service.asmx");
            Environment.SetEnvironmentVariable("DORRETOR_EGATE_URL", Server.Url);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data_folder);
            phone = Phone.Start();
        }

        public void Dispose()
        {
            Assert.Empty(phone.Crashes);
        }

        protected string Login(string ic, string password)
        {
            phone.Type("tb_userid", ic);
            phone.Type("tb_password", password);
            phone.Tap("btn_login");
            return phone.WaitFor("(MainMenu)");
        }
    }
}
