/*
 * Declares an empty tracker type that MainViewModel takes in its constructor.
 */
namespace Garletor.Community.TrialInstaller.Telemetry
{
    public interface ITelemetryTracker
    {
    }
}
