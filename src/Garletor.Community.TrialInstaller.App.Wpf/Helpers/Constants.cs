using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Garletor.Community.TrialInstaller.App.Wpf.Helpers
{
    public static class Constants
    {
        public const string StudioArchiveName = "GARLETORDrarovexStudio2019.zip";

        public const string ShortcutIconName = "garletor-drarovex-logo.png";

        public static readonly string PathToTrialHelperFiles = Path.GetTempPath();

        public static readonly string PathToTrialDownloadFiles = Path.Combine(PathToTrialHelperFiles, "GARLETOR Drarovex Studio Trial");

        /// <summary>
        /// The archive is extracted here, a folder of its own, so that a new extraction replaces the whole folder.
        /// </summary>
        public static readonly string PathToTrialInstall = Path.Combine(PathToTrialDownloadFiles, "Install");

        /// <summary>
        /// The languages by the names that the pages pass, with their codes, in the order in which they are offered.
        /// </summary>
        public static readonly Dictionary<string, string> Languages = new Dictionary<string, string>
        {
            { "English", "en" },
            { "Deutsch", "de" },
            { "Español", "es" },
            { "Français", "fr" },
            { "Italiano", "it" },
            { "日本語", "ja" },
            { "한국어", "ko" },
            { "简体中文", "zh" }
        };

        public static string TrialServerUrl
        {
            get { return Properties.Settings.Default.TrialServerUrl; }
        }

        public static string StudioArchiveUrl
        {
            get { return TrialServerUrl + StudioArchiveName; }
        }

        public static Dictionary<string, string> GetIndexPagesByLanguage(string site)
        {
            return GetPagesByLanguage(site, "index");
        }

        public static Dictionary<string, string> GetCarouselPagesByLanguage(string site)
        {
            return GetPagesByLanguage(site, "carousel");
        }

        private static Dictionary<string, string> GetPagesByLanguage(string site, string page)
        {
            return Languages.ToDictionary(language => language.Key, language => TrialServerUrl + site + "/" + page + "-" + language.Value + ".html");
        }
    }
}
