/*
 * Drives the view models against a local trial server: a full download and extraction, a 404
 * failure, a cancel during a stalled transfer, the desktop shortcut, and the list of language
 * pairs. The resources are a hashtable of short texts, and the served archive is a zip built in
 * memory.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Garletor.Community.TrialInstaller.App.Wpf.Helpers;
using Garletor.Community.TrialInstaller.App.Wpf.ViewModels;
using Xunit;

namespace Garletor.Community.TrialInstaller.App.Wpf.Tests
{
    public class ViewModelsTests
    {
        /// <summary>
        /// Holds the three status keys plus each language code mapped to its upper-case form, so
        /// pair names read like "DE → JA".
        /// </summary>
        private static readonly Hashtable Texts = new Hashtable
        {
            { "DownloadingText", "downloading" }, { "ExtractingText", "extracting" }, { "DownloadFailedText", "failed" },
            { "en", "EN" }, { "de", "DE" }, { "es", "ES" }, { "fr", "FR" }, { "it", "IT" }, { "ja", "JA" }, { "ko", "KO" }, { "zh", "ZH" }
        };

        /// <summary>
        /// Where extracting the test archive places its one entry.
        /// </summary>
        private static readonly string SetupPath = Path.Combine(Constants.PathToTrialInstall, "GARLETORDrarovexStudio2019", "setup.exe");

        [Fact]
        public async Task DownloadExtractsTheTrialAndAsksForTheLanguagePairOnce()
        {
            using (var server = new TrialServer())
            {
                // Stored under the archive's name, so StudioArchiveUrl resolves to it on this
                // server.
                server.Files[Constants.StudioArchiveName] = TrialArchive();
                var viewModel = new DownloadProgressViewModel(Texts);
                var selection = new TaskCompletionSource<bool>();
                viewModel.OnLanguageSelection += (sender, e) => selection.TrySetResult(true);

                viewModel.StartDownloadOnLoad();
                // The second call returns at once because the download task already exists.
                viewModel.StartDownloadOnLoad();

                // The 30-second delay acts as a timeout; Same asserts the event fired before it.
                Assert.Same(selection.Task, await Task.WhenAny(selection.Task, Task.Delay(30000)));
                Assert.Equal("setup", File.ReadAllText(SetupPath));
                // The server sends Content-Length, so Progress reaches 100.
                Assert.Equal(100, viewModel.Progress);
                viewModel.StartDownloadOnLoad();
                // Even a call after completion makes no new request: exactly one in total.
                Assert.Equal(1, server.Requests);
            }
        }

        [Fact]
        public async Task FailedDownloadShowsItsStatusAndAsksForNothing()
        {
            // No files are served, so the request gets 404, EnsureSuccessStatusCode throws and the
            // status becomes the failure text.
            using (new TrialServer())
            {
                var viewModel = new DownloadProgressViewModel(Texts);
                bool asked = false;
                viewModel.OnLanguageSelection += (sender, e) => asked = true;

                viewModel.StartDownloadOnLoad();

                // Polls for up to 300 × 100 ms, thirty seconds.
                for (int wait = 0; wait < 300 && viewModel.Status != "failed"; wait++)
                    await Task.Delay(100);
                Assert.Equal("failed", viewModel.Status);
                Assert.False(asked);
            }
        }

        [Fact]
        public void CancelledDownloadReleasesTheArchiveAndAsksForNothing()
        {
            // The server sends half the archive and then holds the rest until Stall is set.
            using (var server = new TrialServer { Stall = new ManualResetEventSlim() })
            {
                server.Files[Constants.StudioArchiveName] = TrialArchive();
                var viewModel = new DownloadProgressViewModel(Texts);
                bool asked = false;
                viewModel.OnLanguageSelection += (sender, e) => asked = true;
                viewModel.StartDownloadOnLoad();
                string archive = Path.Combine(Constants.PathToTrialDownloadFiles, Constants.StudioArchiveName);
                // Progress above 0 means the first half has arrived and the download is now
                // blocked on the stalled rest.
                for (int wait = 0; wait < 300 && viewModel.Progress == 0; wait++)
                    Thread.Sleep(100);

                // Cancels the blocked read and waits until Download has closed the archive.
                viewModel.CancelDownload();
                server.Stall.Set();

                // Opening with FileShare.None throws if any handle to the archive is still open.
                using (File.Open(archive, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                }
                // Gives the continuation time to run; it extracts nothing, because the download
                // returned false.
                Thread.Sleep(500);
                Assert.False(asked);
                // A cancel does not set the failure text, so the first status remains.
                Assert.Equal("downloading", viewModel.Status);
            }
        }

        [Fact]
        public void ShortcutStartsThisInstallerWithTheLogoAsIcon()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // Creates the desktop folder if it is absent, so the shortcut can be written.
            Directory.CreateDirectory(desktop);
            string shortcut = Path.Combine(desktop, "GARLETOR Drarovex Studio Trial.url");

            new DownloadProgressViewModel(Texts).CreateShortcut();

            string[] lines = File.ReadAllLines(shortcut);
            File.Delete(shortcut);
            Assert.Equal("[InternetShortcut]", lines[0]);
            // Drops "URL=" and converts the file URI back to a local path.
            string target = new Uri(lines.Single(line => line.StartsWith("URL=")).Substring(4)).LocalPath;
            Assert.Equal(typeof(DownloadProgressViewModel).Assembly.Location, target);
            Assert.Contains("IconFile=" + Path.Combine(Constants.PathToTrialDownloadFiles, Constants.ShortcutIconName), lines);
        }

        [Fact]
        public void EveryOrderedPairOfTwoLanguagesCanBeInstalled()
        {
            var viewModel = new LanguagePairSelectionViewModel(Texts);

            // 8 × 7 = 56 ordered pairs, each with a distinct name.
            Assert.Equal(56, viewModel.LanguagePairs.Select(pair => pair.Name).Distinct().Count());
            LanguagePair germanToJapanese = viewModel.LanguagePairs.Single(pair => pair.Name == "DE → JA");
            Assert.Equal(new[] { "de", "ja" }, new[] { germanToJapanese.SourceCode, germanToJapanese.TargetCode });
            Assert.DoesNotContain(viewModel.LanguagePairs, pair => pair.SourceCode == pair.TargetCode);
            // Null is not a LanguagePair, so the command is disabled.
            Assert.False(viewModel.InstallCommand.CanExecute(null));
            Assert.True(viewModel.InstallCommand.CanExecute(germanToJapanese));
        }

        private static byte[] TrialArchive()
        {
            using (var memory = new MemoryStream())
            {
                // The archive is disposed before ToArray so its central directory gets written;
                // ToArray still works on the closed MemoryStream.
                using (var zip = new ZipArchive(memory, ZipArchiveMode.Create))
                using (var writer = new StreamWriter(zip.CreateEntry("GARLETORDrarovexStudio2019/setup.exe").Open()))
                {
                    writer.Write("setup");
                }
                return memory.ToArray();
            }
        }
    }
}
