/*
 * Hosts a WPF web browser control that loads a remote page, turns off its script error dialogs
 * once the control is loaded, and hides the page's scrollbars when a navigation completes.
 */
using System.Windows;
using System.Windows.Navigation;
using Garletor.Community.TrialInstaller.Resources;

namespace GARLETOR.Community.TrialInstaller.Resources
{
    public partial class MainWindow : Window
    {
      


        public MainWindow()
        {
            InitializeComponent();

            resourcesBrowser.Navigate("https://www.vendor.example/static/tp/trial-2019/carousel.html");
            resourcesBrowser.LoadCompleted += new LoadCompletedEventHandler(ResourcesBrowser_LoadCompleted);
            resourcesBrowser.Loaded += new RoutedEventHandler(ResourcesBrowser_Loaded);
           

        }

        private void ResourcesBrowser_Loaded(object sender, RoutedEventArgs e)
        {
            Garletor.Community.TrialInstaller.Resources.SupressJsErrors.HideJsScriptErrors((System.Windows.Controls.WebBrowser)sender);
        }

        private void ResourcesBrowser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            mshtml.IHTMLDocument2 doc = (mshtml.IHTMLDocument2)resourcesBrowser.Document;
            // The body's parent is the root html element, so setting overflow to hidden there
            // removes the page-level scrollbars rather than only the body's.
            doc.body.parentElement.style.overflow = "hidden";
        }
     
    }
}
