/*
 * Routes page changes through one static window, which must be assigned before Switch is first
 * called.
 */
using System.Windows.Controls;

namespace Garletor.Community.TrialInstaller.App.Wpf.Helpers
{
    public static class Switcher
    {
        public static MainWindow pageSwitcher;

        public static void Switch(Page newPage)
        {
            pageSwitcher.Navigate(newPage);
        }
    }
}
