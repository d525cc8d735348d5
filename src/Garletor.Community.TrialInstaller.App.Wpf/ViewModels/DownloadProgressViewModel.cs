/*
 * Downloads the trial archive into the temp folder, reports a percentage and a localized status
 * through PropertyChanged, then extracts the archive into a fresh install folder and raises
 * OnLanguageSelection. StartDownloadOnLoad starts a background download once, and a thread-pool
 * continuation extracts only if the download returned true. The download and the extraction share
 * one cancellation token, and CancelDownload cancels it and then blocks on the download task.
 * Status texts are looked up in the given resources by key. It can also write a desktop shortcut
 * to the running installer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Garletor.Community.TrialInstaller.App.Wpf.Helpers;

namespace Garletor.Community.TrialInstaller.App.Wpf.ViewModels
{
    public class DownloadProgressViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Fixed path, so each run overwrites the archive of the previous one, since File.Create
        /// truncates.
        /// </summary>
        private static readonly string ArchivePath = Path.Combine(Constants.PathToTrialDownloadFiles, Constants.StudioArchiveName);

        private readonly IDictionary resources;
        /// <summary>
        /// One source for the object's lifetime; once cancelled it stays cancelled.
        /// </summary>
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();
        /// <summary>
        /// Null until the first start; from then on it is the run-once guard.
        /// </summary>
        private Task<bool> download;
        private int progress;
        private string status;

        public DownloadProgressViewModel(IDictionary resources)
        {
            this.resources = resources;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised off the UI thread once the archive is downloaded and extracted.
        /// </summary>
        public event EventHandler OnLanguageSelection;

        public int Progress
        {
            get { return progress; }
            // PropertyChanged is raised on whatever thread sets the value, which during a download
            // is a thread-pool thread.
            private set { progress = value; OnPropertyChanged(nameof(Progress)); }
        }

        public string Status
        {
            get { return status; }
            private set { status = value; OnPropertyChanged(nameof(Status)); }
        }

        /// <summary>
        /// Starts the download once; the page calls it on every load of the carousel.
        /// </summary>
        public void StartDownloadOnLoad()
        {
            if (download != null)
                return;
            Status = (string)resources["DownloadingText"];
            CancellationToken token = cancellation.Token;
            // Task.Run with an async lambda returns the unwrapped Task<bool>, so the continuation
            // sees the bool result and not a nested task.
            download = Task.Run(() => Download(token));
            // Reading Result does not throw here, because Download catches every exception and
            // returns false.
            download.ContinueWith(downloaded => { if (downloaded.Result) Extract(token); }, TaskScheduler.Default);
        }

        /// <summary>
        /// Waits until the archive is closed, so that the caller finds it unlocked.
        /// </summary>
        public void CancelDownload()
        {
            // Cancelling makes the pending read throw inside Download, which catches it and
            // returns false; Wait then returns once the using blocks have closed the archive file.
            cancellation.Cancel();
            if (download != null)
                download.Wait();
        }

        public void CreateShortcut()
        {
            // A .url file with a fixed name, so a repeated call overwrites the earlier shortcut.
            string shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "GARLETOR Drarovex Studio Trial.url");
            File.WriteAllLines(shortcut, new[]
            {
                "[InternetShortcut]",
                "URL=" + new Uri(Assembly.GetExecutingAssembly().Location).AbsoluteUri,
                "IconFile=" + Path.Combine(Constants.PathToTrialDownloadFiles, Constants.ShortcutIconName),
                "IconIndex=0"
            });
        }

        private async Task<bool> Download(CancellationToken token)
        {
            try
            {
                Directory.CreateDirectory(Constants.PathToTrialDownloadFiles);
                using (var client = new HttpClient())
                using (HttpResponseMessage response = await client.GetAsync(Constants.StudioArchiveUrl, HttpCompletionOption.ResponseHeadersRead, token))
                {
                    response.EnsureSuccessStatusCode();
                    // Null when the server sends no Content-Length.
                    long? length = response.Content.Headers.ContentLength;
                    using (Stream source = await response.Content.ReadAsStreamAsync())
                    using (FileStream target = File.Create(ArchivePath))
                    {
                        var buffer = new byte[81920];
                        long received = 0;
                        int read;
                        while ((read = await source.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
                        {
                            target.Write(buffer, 0, read);
                            received += read;
                            // A null length makes this lifted comparison false, so Progress stays
                            // 0 without a known size. Example: 40960 of 81920 bytes gives 4096000
                            // / 81920 = 50; the product is computed in long, so large files do not
                            // overflow.
                            if (length > 0)
                                Progress = (int)(received * 100 / length);
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // A cancelled download leaves the status as it was, so the failure text shows only
                // for real errors.
                if (!token.IsCancellationRequested)
                    Status = (string)resources["DownloadFailedText"];
                return false;
            }
        }

        private void Extract(CancellationToken token)
        {
            Status = (string)resources["ExtractingText"];
            // Removes the earlier extraction as a whole, since ExtractToDirectory throws when a
            // file it would write already exists.
            if (Directory.Exists(Constants.PathToTrialInstall))
                Directory.Delete(Constants.PathToTrialInstall, true);
            ZipFile.ExtractToDirectory(ArchivePath, Constants.PathToTrialInstall);
            // Checked only after extraction, so a cancel during extraction lets it finish but
            // suppresses the event.
            if (!token.IsCancellationRequested)
                OnLanguageSelection?.Invoke(this, EventArgs.Empty);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
