namespace Garletor.Community.TrialInstaller.App.Wpf.ViewModels
{
    /// <summary>
    /// An item of the language pair list: its localized name and the codes that setup.exe takes.
    /// </summary>
    public class LanguagePair
    {
        public string Name { get; set; }

        public string SourceCode { get; set; }

        public string TargetCode { get; set; }
    }
}
