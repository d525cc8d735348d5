namespace Garletor.Community.TrialInstaller.App.Wpf.Helpers
{
    /// <summary>
    /// The Windows PROCESS_DPI_AWARENESS value that the installer sets.
    /// </summary>
    public enum ProcessDpiAwareness
    {
        Process_DPI_Unaware = 0
    }
}
