using System.Runtime.InteropServices;

namespace Garletor.Community.TrialInstaller.App.Wpf.Helpers
{
    public static class WindowDPIAwarness
    {
        [DllImport("shcore.dll")]
        private static extern int SetProcessDpiAwareness(ProcessDpiAwareness value);

        /// <summary>
        /// Sets the DPI awareness of the whole process; it must run before the first window is created.
        /// </summary>
        public static void SetDpiAwareness(ProcessDpiAwareness awareness)
        {
            SetProcessDpiAwareness(awareness);
        }
    }
}
