/*
 * Checks that the browser emulation value is written as 11001 and removed again, and that every
 * language gets its own index and carousel page URL under the configured server.
 */
using System.Linq;
using Garletor.Community.TrialInstaller.App.Wpf.Helpers;
using Garletor.Community.TrialInstaller.App.Wpf.Properties;
using Microsoft.Win32;
using Xunit;

namespace Garletor.Community.TrialInstaller.App.Wpf.Tests
{
    public class HelpersTests
    {
        /// <summary>
        /// Registry.GetValue needs the full path including the hive name.
        /// </summary>
        private const string BrowserEmulationKey = @"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        [Fact]
        public void BrowserEmulationIsWrittenForTheExeAndRemovedOnUninstall()
        {
            ComputerInfo.EnsureBrowserEmulationEnabled("Tests Trial.exe", false);
            // Registry.GetValue returns the DWord as a boxed int, so it equals 11001.
            Assert.Equal(11001, Registry.GetValue(BrowserEmulationKey, "Tests Trial.exe", null));

            ComputerInfo.EnsureBrowserEmulationEnabled("Tests Trial.exe", true);
            // GetValue returns the given default, null, once the value has been deleted.
            Assert.Null(Registry.GetValue(BrowserEmulationKey, "Tests Trial.exe", null));
        }

        [Fact]
        public void EachLanguageHasItsOwnIndexAndCarouselPageOnTheSetServer()
        {
            // Changes the in-memory setting; Constants reads TrialServerUrl on every call, so the
            // URLs below use it.
            Settings.Default["TrialServerUrl"] = "http://127.0.0.1:8/trial/";
            string[] names = { "English", "Deutsch", "Español", "Français", "Italiano", "日本語", "한국어", "简体中文" };

            var indexPages = Constants.GetIndexPagesByLanguage("site");
            var carouselPages = Constants.GetCarouselPagesByLanguage("site");

            Assert.Equal(names, indexPages.Keys);
            Assert.Equal(names, carouselPages.Keys);
            var pages = indexPages.Values.Concat(carouselPages.Values).ToList();
            // Eight languages times two page kinds give 16 URLs, all different.
            Assert.Equal(16, pages.Distinct().Count());
            Assert.All(pages, page => Assert.StartsWith("http://127.0.0.1:8/trial/site/", page));
            Assert.Equal("http://127.0.0.1:8/trial/site/index-de.html", indexPages["Deutsch"]);
        }
    }
}
