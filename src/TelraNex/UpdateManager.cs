/*
 * Checks a remote endpoint for a newer Windows build and, if the user agrees, downloads and
 * launches it. CheckForUpdatesAsync reads the AutoUpdate setting, fetches JSON sent with the app's
 * user agent, compares the versions padded to four parts, then calls DownloadUpdateAsync. That
 * method streams the file to the temp folder while feeding the UpdateProgressWindow built in the
 * constructor, whose cancel event stops the stream through a token; on success the downloaded
 * program is started and the application shuts down.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Newtonsoft.Json;

namespace TelraNex
{
    public class UpdateManager
    {
        private const string updateApiUrl = "https://api.vendor.example/v1/desktop/version/windows";
        private string currentVersion;
        private readonly UpdateProgressWindow progressWindow;

        public UpdateManager()
        {
            progressWindow = new UpdateProgressWindow();
            currentVersion = App.GetCurrentVersion();
        }

        public async Task CheckForUpdatesAsync()
        {
            var autoUpdateEnabled = ((App)Application.Current).ConfigManager.GetValue("AppSettings", "AutoUpdate");
            // A missing setting or "0" skips the check; any other value, such as "1", lets it run.
            if (autoUpdateEnabled == "0" || autoUpdateEnabled == null)
            {
                return;
            }

            using (HttpClient httpClient = new HttpClient())
            {
                httpClient.DefaultRequestHeaders.UserAgent.ParseAdd(App.GetUserAgent());

                try
                {
                    var response = await httpClient.GetStringAsync(updateApiUrl);
                    // The JSON is read dynamically, so a response without a body object throws
                    // here; the general catch below then ends the check with no message.
                    dynamic updateInfo = JsonConvert.DeserializeObject(response);
                    string latestVersion = updateInfo.body.latest_version;
                    string downloadUrl = updateInfo.body.download_url;

                    if (string.IsNullOrEmpty(latestVersion) || string.IsNullOrEmpty(downloadUrl))
                    {
                        MessageBox.Show("Failed to retrieve update information. Please try again later.", "Update Check Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    if (Version.TryParse(latestVersion, out Version latestVersionNumber) &&
                        Version.TryParse(currentVersion, out Version currentVersionNumber) &&
                        Padded(latestVersionNumber) > Padded(currentVersionNumber))
                    {
                        var result = MessageBox.Show($"A new version {latestVersion} is available. Would you like to download it?", "Update Available", MessageBoxButton.YesNo, MessageBoxImage.Information);
                        if (result == MessageBoxResult.Yes)
                        {
                            await DownloadUpdateAsync(downloadUrl);
                        }
                    }
                }
                catch (HttpRequestException)
                {
                    // Network failures and any other error end the check silently, so an
                    // unreachable server never interrupts the user.
                    return;
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        // a part that a version string leaves out counts as 0, so "1.0" and "1.0.0" are one version
        private static Version Padded(Version version)
        {
            // Parts missing from a parsed Version read as -1, which Math.Max raises to 0.
            return new Version(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0));
        }

        public async Task DownloadUpdateAsync(string updateUrl)
        {
            // The file name is fixed and FileMode.Create below overwrites any earlier download
            // there.
            string tempDownloadPath = Path.Combine(Path.GetTempPath(), "update.exe");
            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
            bool downloadSuccessful = false;

            // The cancel button's event cancels this token, making GetAsync, ReadAsync or
            // WriteAsync throw OperationCanceledException, which shows "Update aborted".
            progressWindow.UpdateCancelled += () =>
            {
                cancellationTokenSource.Cancel();
            };

            progressWindow.Show();

            using (HttpClient httpClient = new HttpClient())
            {
                httpClient.DefaultRequestHeaders.UserAgent.ParseAdd(App.GetUserAgent());

                try
                {
                    // ResponseHeadersRead returns once headers arrive, so the body is streamed in
                    // 8192-byte chunks instead of buffered whole.
                    using (var response = await httpClient.GetAsync(updateUrl, HttpCompletionOption.ResponseHeadersRead, cancellationTokenSource.Token))
                    {
                        response.EnsureSuccessStatusCode();

                        // Without a Content-Length header this is 0, and the progress bar stays at
                        // 0 for the whole download.
                        var totalBytes = response.Content.Headers.ContentLength ?? 0;
                        using (var contentStream = await response.Content.ReadAsStreamAsync())
                        using (var fileStream = new FileStream(tempDownloadPath, FileMode.Create, FileAccess.Write, FileShare.None))
                        {
                            var buffer = new byte[8192];
                            var totalRead = 0L;
                            var bytesRead = 0;

                            while ((bytesRead = await contentStream.ReadAsync(buffer, 0, buffer.Length, cancellationTokenSource.Token)) > 0)
                            {
                                await fileStream.WriteAsync(buffer, 0, bytesRead, cancellationTokenSource.Token);
                                totalRead += bytesRead;
                                // For example, 2,000,000 bytes read of 4,000,000 gives 50.
                                double progress = totalBytes > 0 ? (double)totalRead / totalBytes * 100 : 0;
                                progressWindow.UpdateProgress(progress, "Downloading update...");
                            }
                        }

                        // Set only after the file stream is closed by its using block, so the
                        // launched file is complete.
                        downloadSuccessful = true;
                    }

                    if (downloadSuccessful)
                    {
                        // The installer is started before shutdown so it can run once this process
                        // exits.
                        System.Diagnostics.Process.Start(tempDownloadPath);
                        Application.Current.Shutdown();
                    }

                }
                catch (OperationCanceledException)
                {
                    MessageBox.Show("Update aborted");
                }
                catch (Exception)
                {
                    MessageBox.Show("Error downloading update", "Download Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    // Runs on success, cancel or error alike, closing the window and releasing the
                    // token source.
                    progressWindow.Close();
                    cancellationTokenSource.Dispose();
                }
            }
        }
    }
}
