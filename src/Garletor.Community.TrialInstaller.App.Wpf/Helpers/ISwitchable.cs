/*
 * Declares one member through which an object is handed a state of any type.
 */
namespace Garletor.Community.TrialInstaller.App.Wpf.Helpers
{
    public interface ISwitchable
    {
        void UtilizeState(object state);
    }
}
