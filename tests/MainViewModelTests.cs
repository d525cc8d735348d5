/*
 * Checks that the connection test passes when a local server answers with any status and fails
 * when nothing listens on the port.
 */
using Garletor.Community.TrialInstaller.App.Wpf.Properties;
using Garletor.Community.TrialInstaller.App.Wpf.ViewModels;
using Garletor.Community.TrialInstaller.Telemetry;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garletor.Community.TrialInstaller.App.Wpf.Tests
{
    public class MainViewModelTests
    {
        [Fact]
        public void HasInternetConnectionWhenTheTrialServerAnswersWithAnyStatus()
        {
            // The server holds no files and answers 404 to the request, which still counts as a
            // connection.
            using (new TrialServer())
            {
                Assert.True(new MainViewModel(new TelemetryTracker()).HasInternetConnection);
            }
        }

        [Fact]
        public void HasNoInternetConnectionWhenTheTrialServerCannotBeReached()
        {
            // A port freed by FreePort has no listener, so the connection is refused and no
            // response comes back.
            Settings.Default["TrialServerUrl"] = "http://127.0.0.1:" + TrialServer.FreePort() + "/";

            Assert.False(new MainViewModel(new TelemetryTracker()).HasInternetConnection);
        }
    }
}
