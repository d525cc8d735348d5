#pragma warning disable 1591

namespace Garletor.Community.TrialInstaller.App.Wpf {
    /// <summary>
    /// App
    /// </summary>
    public class App : System.Windows.Application, System.Windows.Markup.IComponentConnector {
        
        private bool _contentLoaded;
        
        static App()
        {
            Garletor.Community.TrialInstaller.App.Wpf.Helpers.WindowDPIAwarness.SetDpiAwareness(Garletor.Community.TrialInstaller.App.Wpf.Helpers.ProcessDpiAwareness.Process_DPI_Unaware);
        }
        
        protected override void OnStartup(System.Windows.StartupEventArgs e)
        {
            Garletor.Community.TrialInstaller.App.Wpf.Helpers.ComputerInfo.EnsureBrowserEmulationEnabled("GARLETOR Drarovex Studio Trial.exe", false);
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            
            #line 4 "..\..\App.xaml"
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
            
            #line default
            #line hidden
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/GARLETOR Drarovex Studio Trial;component/app.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\App.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main() {
            Garletor.Community.TrialInstaller.App.Wpf.App app = new Garletor.Community.TrialInstaller.App.Wpf.App();
            app.InitializeComponent();
            app.Run();
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garletor.Community.TrialInstaller.App.Wpf.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Icon _return {
            get {
                object obj = ResourceManager.GetObject("_return", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0" +
        ".0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.vendor.example/static/tp/trial-2019/")]
        public string TrialServerUrl {
            get {
                return ((string)(this["TrialServerUrl"]));
            }
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf {
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        private Garletor.Community.TrialInstaller.Telemetry.ITelemetryTracker _telemetryTracker;
        
        private bool _contentLoaded;
        
        public MainWindow() {
            this.InitializeComponent();
            
            this._telemetryTracker = new Garletor.Community.TrialInstaller.Telemetry.TelemetryTracker();
            Garletor.Community.TrialInstaller.App.Wpf.ViewModels.MainViewModel viewModel = new Garletor.Community.TrialInstaller.App.Wpf.ViewModels.MainViewModel(this._telemetryTracker);
            this.DataContext = viewModel;
            Garletor.Community.TrialInstaller.App.Wpf.Helpers.Switcher.pageSwitcher = this;
            
            if (!viewModel.HasInternetConnection)
            {
                Garletor.Community.TrialInstaller.App.Wpf.Helpers.Switcher.Switch(new Garletor.Community.TrialInstaller.App.Wpf.View.InternetConnectivity());
            }
            else
            {
                Garletor.Community.TrialInstaller.App.Wpf.Helpers.Switcher.Switch(new Garletor.Community.TrialInstaller.App.Wpf.View.UserDetails());
            }
        }
        
        public void Navigate(System.Windows.Controls.Page nextPage)
        {
            this.Content = nextPage;
        }
        
        public void Navigate(System.Windows.Controls.Page nextPage, object state)
        {
            this.Content = nextPage;
            Garletor.Community.TrialInstaller.App.Wpf.Helpers.ISwitchable s = nextPage as Garletor.Community.TrialInstaller.App.Wpf.Helpers.ISwitchable;
            if (s != null)
                s.UtilizeState(state);
            else
                throw new System.ArgumentException("NextPage is not ISwitchable! " + nextPage.Name.ToString());
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/GARLETOR Drarovex Studio Trial;component/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf {
    
    
    /// <summary>
    /// DownloadHelper
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public class DownloadHelper {
        
        public void GetLanguageDownloadPage(string language)
        {
            Garletor.Community.TrialInstaller.App.Wpf.View.DownloadProgress downloadProgressPage = new Garletor.Community.TrialInstaller.App.Wpf.View.DownloadProgress(language);
            Garletor.Community.TrialInstaller.App.Wpf.Helpers.Switcher.Switch(downloadProgressPage);
        }
        
        public void GetLanguageUserDetails(string language)
        {
            Garletor.Community.TrialInstaller.App.Wpf.Helpers.Switcher.Switch(new Garletor.Community.TrialInstaller.App.Wpf.View.UserDetails(language));
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Navigation;
    using System.Windows.Shapes;
    using System.Windows.Shell;
    
    
    /// <summary>
    /// DownloadProgress
    /// </summary>
    public class DownloadProgress : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector {
        
        private readonly System.Collections.Generic.Dictionary<string, string> carouselPageDict;
        
        
        #line 23 "..\..\..\View\DownloadProgress.xaml"
        internal System.Windows.Controls.WebBrowser carouselBrowser;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public DownloadProgress(string language)
        {
            this.InitializeComponent();
            this.carouselBrowser.LoadCompleted += (sender, e) => CarouselBrowser_LoadCompleted(sender, e, language);
            this.carouselBrowser.Loaded += CarouselBrowser_Loaded;
            carouselPageDict = Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.GetCarouselPagesByLanguage("tradoscom");
            carouselBrowser.Navigate(carouselPageDict[language]);
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            switch (language)
            {
                case "English":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\EnglishContent.xaml", UriKind.Relative);
                    break;
                case "Deutsch":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\GermanContent.xaml", UriKind.Relative);
                    break;
                case "Español":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\SpanishContent.xaml", UriKind.Relative);
                    break;
                case "Français":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\FrenchContent.xaml", UriKind.Relative);
                    break;
                case "Italiano":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\ItalianContent.xaml", UriKind.Relative);
                    break;
                case "日本語":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\JapaneseContent.xaml", UriKind.Relative);
                    break;
                case "한국어":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\KoreanContent.xaml", UriKind.Relative);
                    break;
                case "简体中文":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\ChineseContent.xaml", UriKind.Relative);
                    break;
                default:
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\EnglishContent.xaml", UriKind.Relative);
                    break;
            }
            this.Resources.MergedDictionaries.Add(resourceDictionary);
            this.DataContext = new Garletor.Community.TrialInstaller.App.Wpf.ViewModels.DownloadProgressViewModel(resourceDictionary);
            carouselBrowser.ObjectForScripting = new LanguageSelector(this.DataContext as Garletor.Community.TrialInstaller.App.Wpf.ViewModels.DownloadProgressViewModel);
        }
        
        private void CarouselBrowser_Loaded(object sender, RoutedEventArgs e)
        {
            Garletor.Community.TrialInstaller.Resources.SupressJsErrors.HideJsScriptErrors(sender as WebBrowser);
        }
        
        private void CarouselBrowser_LoadCompleted(object sender, NavigationEventArgs e, string language)
        {
            Garletor.Community.TrialInstaller.App.Wpf.ViewModels.DownloadProgressViewModel viewModel = this.DataContext as Garletor.Community.TrialInstaller.App.Wpf.ViewModels.DownloadProgressViewModel;
            viewModel.StartDownloadOnLoad();
            viewModel.CreateShortcut();
            viewModel.OnLanguageSelection += (myObject, Args) =>
            {
                this.Dispatcher.Invoke(new Action<string>(Navigate), System.Windows.Threading.DispatcherPriority.Normal, language);
            };
        }
        
        private void Navigate(string language) {
            var languagePairSelection = new LanguagePairSelection(language);
            Garletor.Community.TrialInstaller.App.Wpf.Helpers.Switcher.Switch(languagePairSelection);
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/GARLETOR Drarovex Studio Trial;component/view/downloadprogress.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\DownloadProgress.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.carouselBrowser = ((System.Windows.Controls.WebBrowser)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Navigation;
    using System.Windows.Shapes;
    using System.Windows.Shell;
    
    
    /// <summary>
    /// LanguageSelector
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public class LanguageSelector {
        
        private Garletor.Community.TrialInstaller.App.Wpf.ViewModels.DownloadProgressViewModel dataContext;
        
        public LanguageSelector(Garletor.Community.TrialInstaller.App.Wpf.ViewModels.DownloadProgressViewModel dataContext)
        {
            this.dataContext = dataContext;
        }
        
        public void GetLanguageCarousel(string language)
        {
            // Cancel the download in case it is in progress.
            dataContext.CancelDownload();
            bool zipInUse = IsFileLocked(new System.IO.FileInfo(System.IO.Path.Combine(Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.PathToTrialDownloadFiles, Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.StudioArchiveName)));
            bool trialInUse = IsFileLocked(new System.IO.FileInfo(System.IO.Path.Combine(Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.PathToTrialInstall, "GARLETORDrarovexStudio2019\\setup.exe")));
            if (!zipInUse && !trialInUse)
            {
                Garletor.Community.TrialInstaller.App.Wpf.Helpers.Switcher.Switch(new DownloadProgress(language));
            }
        }
        
        private bool IsFileLocked(System.IO.FileInfo file)
        {
            System.IO.FileStream stream = null;
            // File is considered locked when
            //     the FileStream object is null
            //     AND
            //     the trial installation folder exists
            //     AND
            //     the download folder exists
            //     Doing this check is necessary because the exceptions thrown by File.Open is the same whether or not the file really exists or not.
            bool isDirectoryExisting = System.IO.Directory.Exists(System.IO.Path.Combine(Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.PathToTrialInstall, "GARLETORDrarovexStudio2019"));
            bool isTrialDownloadExisting = System.IO.Directory.Exists(Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.PathToTrialDownloadFiles);
            try
            {
                stream = file.Open(System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
            }
            catch (System.IO.IOException)
            {
                return isDirectoryExisting && isTrialDownloadExisting;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Navigation;
    using System.Windows.Shapes;
    using System.Windows.Shell;
    
    
    /// <summary>
    /// UserDetails
    /// </summary>
    public class UserDetails : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector {
        
        private readonly System.Collections.Generic.Dictionary<string, string> indexPageDict;
        
        
        #line 120 "..\..\..\View\UserDetails.xaml"
        internal System.Windows.Controls.WebBrowser indexBrowser;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public UserDetails()
        {
            this.InitializeComponent();
            this.indexBrowser.ObjectForScripting = new DownloadHelper();
            this.indexBrowser.LoadCompleted += IndexBrowser_LoadCompleted;
            this.indexBrowser.Loaded += IndexBrowser_Loaded;
            indexPageDict = Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.GetIndexPagesByLanguage("tradoscom");
            System.Globalization.CultureInfo info = System.Globalization.CultureInfo.CurrentUICulture;
            foreach (System.Collections.Generic.KeyValuePair<string, string> pageStrings in indexPageDict)
            {
                if (pageStrings.Key == info.Parent.DisplayName)
                {
                    indexBrowser.Navigate(pageStrings.Value);
                    break;
                }
                else
                {
                    // If the language code does not have a preset, load English
                    indexBrowser.Navigate(indexPageDict["English"]);
                }
            }
        }
        
        public UserDetails(string language)
        {
            this.InitializeComponent();
            this.indexBrowser.ObjectForScripting = new DownloadHelper();
            this.indexBrowser.LoadCompleted += IndexBrowser_LoadCompleted;
            this.indexBrowser.Loaded += IndexBrowser_Loaded;
            indexPageDict = Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.GetIndexPagesByLanguage("tradoscom");
            indexBrowser.Navigate(indexPageDict[language]);
        }
        
        private void IndexBrowser_Loaded(object sender, RoutedEventArgs e)
        {
            Garletor.Community.TrialInstaller.Resources.SupressJsErrors.HideJsScriptErrors(sender as WebBrowser);
        }
        
        private void IndexBrowser_LoadCompleted(object sender, System.Windows.Navigation.NavigationEventArgs e)
        {
            // Hide the scrollbar that appears in the browser.
            var document = (mshtml.IHTMLDocument2)indexBrowser.Document;
            document.body.parentElement.style.overflow = "hidden";
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/GARLETOR Drarovex Studio Trial;component/view/userdetails.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\UserDetails.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.indexBrowser = ((System.Windows.Controls.WebBrowser)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Navigation;
    using System.Windows.Shapes;
    using System.Windows.Shell;
    
    
    /// <summary>
    /// InternetConnectivity
    /// </summary>
    public class InternetConnectivity : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector {
        
        
        #line 22 "..\..\..\View\InternetConnectivity.xaml"
        internal System.Windows.Controls.Image logo;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public InternetConnectivity()
        {
            this.InitializeComponent();
            logo.Width = 100;
            logo.Height = 100;
            BitmapImage bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.UriSource = new Uri(GetIconPath());
            bitmapImage.EndInit();
            logo.Source = bitmapImage;
            var viewModel = new Garletor.Community.TrialInstaller.App.Wpf.ViewModels.InternetConnectivityViewModel();
            this.DataContext = viewModel;
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            switch (System.Globalization.CultureInfo.CurrentUICulture.Parent.DisplayName)
            {
                case "English":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\EnglishContent.xaml", UriKind.Relative);
                    break;
                case "German":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\GermanContent.xaml", UriKind.Relative);
                    break;
                case "Spanish":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\SpanishContent.xaml", UriKind.Relative);
                    break;
                case "French":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\FrenchContent.xaml", UriKind.Relative);
                    break;
                case "Italian":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\ItalianContent.xaml", UriKind.Relative);
                    break;
                case "Japanese":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\JapaneseContent.xaml", UriKind.Relative);
                    break;
                case "Korean":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\KoreanContent.xaml", UriKind.Relative);
                    break;
                case "Chinese":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\ChineseContent.xaml", UriKind.Relative);
                    break;
                default:
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\EnglishContent.xaml", UriKind.Relative);
                    break;
            }
            this.Resources.MergedDictionaries.Add(resourceDictionary);
        }
        
        private string GetIconPath()
        {
            var fullPath = System.IO.Path.Combine(Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.PathToTrialHelperFiles, "garletor-drarovex-logo.png");
            if (!System.IO.File.Exists(fullPath))
            {
                using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Garletor.Community.TrialInstaller.App.Wpf.Resources.garletor-drarovex-logo.png"))
                {
                    if (stream != null)
                    {
                        var fileStream = System.IO.File.Create(fullPath, (int)stream.Length);
                        var bytesInStream = new byte[stream.Length];
                        stream.Read(bytesInStream, 0, bytesInStream.Length);
                        fileStream.Write(bytesInStream, 0, bytesInStream.Length);
                        fileStream.Close();
                    }
                }
            }
            return fullPath;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/GARLETOR Drarovex Studio Trial;component/view/internetconnectivity.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\InternetConnectivity.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.logo = ((System.Windows.Controls.Image)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

namespace Garletor.Community.TrialInstaller.App.Wpf.View {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Imaging;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Navigation;
    using System.Windows.Shapes;
    using System.Windows.Shell;
    
    
    /// <summary>
    /// LanguagePairSelection
    /// </summary>
    public class LanguagePairSelection : System.Windows.Controls.Page, System.Windows.Markup.IComponentConnector {
        
        
        #line 23 "..\..\..\View\LanguagePairSelection.xaml"
        internal System.Windows.Controls.Image logo;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\..\View\LanguagePairSelection.xaml"
        internal System.Windows.Controls.ListBox listBox;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        public LanguagePairSelection(string language)
        {
            this.InitializeComponent();
            logo.Width = 100;
            logo.Height = 100;
            BitmapImage bmi = new BitmapImage();
            bmi.BeginInit();
            bmi.UriSource = new Uri(GetIconPath());
            bmi.EndInit();
            logo.Source = bmi;
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            switch (language)
            {
                case "English":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\EnglishContent.xaml", UriKind.Relative);
                    break;
                case "Deutsch":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\GermanContent.xaml", UriKind.Relative);
                    break;
                case "Español":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\SpanishContent.xaml", UriKind.Relative);
                    break;
                case "Français":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\FrenchContent.xaml", UriKind.Relative);
                    break;
                case "Italiano":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\ItalianContent.xaml", UriKind.Relative);
                    break;
                case "日本語":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\JapaneseContent.xaml", UriKind.Relative);
                    break;
                case "한국어":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\KoreanContent.xaml", UriKind.Relative);
                    break;
                case "简体中文":
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\ChineseContent.xaml", UriKind.Relative);
                    break;
                default:
                    resourceDictionary.Source = new System.Uri("..\\LocalizedResources\\EnglishContent.xaml", UriKind.Relative);
                    break;
            }
            this.Resources.MergedDictionaries.Add(resourceDictionary);
            this.DataContext = new Garletor.Community.TrialInstaller.App.Wpf.ViewModels.LanguagePairSelectionViewModel(resourceDictionary);
        }
        
        private string GetIconPath()
        {
            var fullPath = System.IO.Path.Combine(Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.PathToTrialDownloadFiles, Garletor.Community.TrialInstaller.App.Wpf.Helpers.Constants.ShortcutIconName);
            using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Garletor.Community.TrialInstaller.App.Wpf.Resources.garletor-drarovex-logo.png"))
            {
                if (stream != null)
                {
                    var fileStream = System.IO.File.Create(fullPath, (int)stream.Length);
                    var bytesInStream = new byte[stream.Length];
                    stream.Read(bytesInStream, 0, bytesInStream.Length);
                    fileStream.Write(bytesInStream, 0, bytesInStream.Length);
                    fileStream.Close();
                }
            }
            return fullPath;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/GARLETOR Drarovex Studio Trial;component/view/languagepairselection.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\View\LanguagePairSelection.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Connect
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.logo = ((System.Windows.Controls.Image)(target));
            break;
            case 2:
            this.listBox = ((System.Windows.Controls.ListBox)(target));
            break;
            default:
            this._contentLoaded = true;
            break;
            }
        }
    }
}

#pragma warning restore 1591
