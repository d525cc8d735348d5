/*
 * Empty implementation of the tracker interface, with no state or behaviour.
 */
namespace Garletor.Community.TrialInstaller.Telemetry
{
    public class TelemetryTracker : ITelemetryTracker
    {
    }
}
