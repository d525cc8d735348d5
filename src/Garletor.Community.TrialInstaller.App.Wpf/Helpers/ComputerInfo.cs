using Microsoft.Win32;

namespace Garletor.Community.TrialInstaller.App.Wpf.Helpers
{
    public static class ComputerInfo
    {
        private const string BrowserEmulationKey = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        /// <summary>
        /// The WebBrowser control renders as IE 7 unless the process is listed here; 11001 asks for IE 11 edge mode.
        /// </summary>
        public static void EnsureBrowserEmulationEnabled(string exeName, bool uninstall)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(BrowserEmulationKey))
            {
                if (uninstall)
                {
                    key.DeleteValue(exeName, false);
                }
                else
                {
                    key.SetValue(exeName, 11001, RegistryValueKind.DWord);
                }
            }
        }
    }
}
