/*
 * Decides whether the trial server can be reached by sending one request to TrialServerUrl and
 * treating any HTTP reply as success.
 */
using System.Net;
using Garletor.Community.TrialInstaller.App.Wpf.Helpers;
using Garletor.Community.TrialInstaller.Telemetry;

namespace Garletor.Community.TrialInstaller.App.Wpf.ViewModels
{
    public class MainViewModel
    {
        private readonly ITelemetryTracker telemetryTracker;

        public MainViewModel(ITelemetryTracker telemetryTracker)
        {
            this.telemetryTracker = telemetryTracker;
        }

        /// <summary>
        /// True when the trial server answers, whatever its status code.
        /// </summary>
        public bool HasInternetConnection
        {
            get
            {
                try
                {
                    // GetResponse throws WebException for non-success statuses too; the using
                    // disposes the response when it succeeds.
                    using (WebRequest.Create(Constants.TrialServerUrl).GetResponse())
                    {
                        return true;
                    }
                }
                catch (WebException e)
                {
                    // Response is set when the server replied with an error status such as 404 and
                    // null when no reply came, as with a refused port; a using on null is allowed.
                    using (e.Response)
                    {
                        return e.Response != null;
                    }
                }
            }
        }
    }
}
