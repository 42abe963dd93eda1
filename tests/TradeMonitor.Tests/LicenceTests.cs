/*
 * Checks licensing against the LicenceServer.exe process run under mono. With no server,
 * requestRegistration gives -5. With the server running, connectToServer fails and registration
 * gives 0. CheckLicense refuses both the configured key and empty values.
 */
using System.Diagnostics;
using Xunit;

namespace TradeMonitor.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void TheLicenceServerStandInAndAKeyOfNoOnesMakingAreRefused()
        {
            Settings.LocalSetting.User = "trader";
            Settings.LocalSetting.Config = "0123456789abcdef0123456789abcdef";
            var security = new Security();

            // With no server at the App.config address, registration answers the code's -5.
            Assert.Equal(-5, Security.requestRegistration());

            var server = Process.Start(new ProcessStartInfo("mono", "LicenceServer.exe") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // ReadLine blocks until the server prints its first line, so the checks below run
                // only once it is listening.
                Assert.Contains("listening", server.StandardOutput.ReadLine());
                Assert.False(security.connectToServer());
                Assert.Equal(0, Security.requestRegistration());
            }
            finally
            {
                server.Kill();
            }
            Assert.False(security.CheckLicense("trader", Settings.LocalSetting.Config));
            Assert.False(security.CheckLicense("", ""));
        }
    }
}
