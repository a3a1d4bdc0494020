using System;
using System.IO;
using FormsHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dorretor.Tests
{
    /// <summary>Each test starts the app anew on the phone, with the tests' own data folder.</summary>
    public abstract class PhoneTest
    {
        protected readonly Phone phone;

        protected PhoneTest()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "dorretor-tests"));
            phone = Phone.Start();
        }
    }
}
