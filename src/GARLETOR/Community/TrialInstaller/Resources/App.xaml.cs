/*
 * Declares the WPF application class; its constructor adds no behavior.
 */
using System.Windows;



namespace GARLETOR.Community.TrialInstaller.Resources
{
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
