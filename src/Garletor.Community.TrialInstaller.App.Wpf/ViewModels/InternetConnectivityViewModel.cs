/*
 * Exposes one always-enabled command that shuts down the whole WPF application, for a page to bind
 * to when no connection is found.
 */
using System.Windows;
using System.Windows.Input;
using Garletor.Community.TrialInstaller.App.Wpf.Helpers;

namespace Garletor.Community.TrialInstaller.App.Wpf.ViewModels
{
    public class InternetConnectivityViewModel
    {
        public InternetConnectivityViewModel()
        {
            CloseCommand = new RelayCommand(parameter => Application.Current.Shutdown(), parameter => true);
        }

        public ICommand CloseCommand { get; private set; }
    }
}
