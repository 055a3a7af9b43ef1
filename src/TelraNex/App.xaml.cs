using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace TelraNex
{
    public partial class App : Application
    {
        //  mutex initialization
        private static string mutexName = "TelraNexAppMutex";

        public MainWindow mainWindow;
        LoginWindow loginWindow;
        public NotificationManager notificationManager;
        UiBridge uiBridge;
        public VPNManager vpnManager;
        public ConfigManager ConfigManager { get; private set; }
        /// <summary>
        /// Created already owned, so a second launch sees the name taken. Released in OnExit only
        /// when this instance created it.
        /// </summary>
        private static Mutex _mutex;
        private static bool _isMutexOwned;
        WebDashListener _webDashListener;

        public bool IsExiting { get; set; }

        public App()
        {

            ConfigManager = new ConfigManager();
            notificationManager = new NotificationManager();
            uiBridge = UiBridge.Instance;
            vpnManager = new VPNManager();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            //  check if another instance of the application is running
            _mutex = new Mutex(true, mutexName, out _isMutexOwned);
            // A second instance exits here, before base startup, so it opens no window, tray icon
            // or listener.
            if (!_isMutexOwned)
            {
                MessageBox.Show(
                "TelraNex is already running.",
                 "TelraNex",
                  MessageBoxButton.OK,
                  MessageBoxImage.Information
                );
                Environment.Exit(0);
                return;
            }


            //  execute the OnStartup method of the parent class
            base.OnStartup(e);


            // retrieve access token and refresh token from the configuration file
            string accessToken = ConfigManager.GetValue("Tokens", "AccessToken");
            string refreshToken = ConfigManager.GetValue("Tokens", "RefreshToken");

            //  if both tokens exist, load the MainWindow
            if (!string.IsNullOrEmpty(accessToken) && !string.IsNullOrEmpty(refreshToken))
            {
                // Reached only when both tokens are non-empty. If either one is missing, the user
                // gets the login window.
                mainWindow = new MainWindow();
                mainWindow.Show();

                uiBridge.setMainWindow(mainWindow);

                notificationManager.InitializeTrayIcon();

                // Created after the main window, which the listener is given.
                _webDashListener = new WebDashListener(mainWindow);
                _webDashListener.Start();
                return;
            }
               
            //  else loads the LogInWindow
            loginWindow = new LoginWindow();
            loginWindow.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            if (vpnManager.vpnConnected)
            {
                vpnManager.forceDisconnectVPN();
                notificationManager.ShowNotification("TelraNex", "Disconnecting...", 2000); // show the notification for 2 seconds
            }

            IsExiting = true;

            // Dispose notification manager to clean up tray icon
            notificationManager?.Dispose();

            // ReleaseMutex must be called by the owning thread. OnExit runs on the UI thread that
            // created it in OnStartup, and a call from a non-owner would throw.
            if (_isMutexOwned)
            {
                // release the mutex when the application exits
                _mutex.ReleaseMutex();
            }

            _webDashListener?.Stop();
            base.OnExit(e);
        }

        /// <summary>
        /// Example: "TelraNex Desktop/1.0 (Windows 10.0.19045.0)".
        /// </summary>
        public static string GetUserAgent()
        {
            // Get the OS version
            var osVersion = Environment.OSVersion.Version.ToString(); // e.g. 10.0.19045.0

            // Construct the user-agent string
            return $"TelraNex Desktop/{GetCurrentVersion()} (Windows {osVersion})";
        }

        public static string GetCurrentVersion()
        {
            return "1.0"; // Return the current version of the app
        }


        public void OpenUrlInBrowser(string url)
        {
            try
            {
                // UseShellExecute is needed to pass a URL to the default browser; without it the
                // URL is treated as a program path. Failures are shown to the user, not rethrown.
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true // open in the default browser
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to open URL: {ex.Message}");
            }
        }


        /// <summary>
        /// Tokens are saved before the main window opens, so a later launch skips the login.
        /// </summary>
        public void LoginSuccess(string accessToken, string refreshToken)
        {
            // update the configuration file with the new authentication tokens
            ConfigManager.SetValue("Tokens", "AccessToken", accessToken);
            ConfigManager.SetValue("Tokens", "RefreshToken", refreshToken);

            // load main window
            mainWindow = new MainWindow();
            // Shown before the login window closes below, so one window stays open throughout the
            // switch.
            mainWindow.Show();

            uiBridge.setMainWindow(mainWindow);

            notificationManager.InitializeTrayIcon();

            // close the login window after successful login
            loginWindow.Close();
        }


        /// <summary>
        /// Restarts through a temp batch file, because this process must end before a new instance
        /// can own the mutex.
        /// </summary>
        public void RestartApplication()
        {
            IsExiting = true;
            // Obtain the path to the current executable
            string exePath = Assembly.GetExecutingAssembly().Location;

            // Close all windows
            foreach (Window window in Application.Current.Windows)
            {
                window.Close();
            }

            // Create a temporary batch file to handle the restart
            string batPath = Path.Combine(Path.GetTempPath(), "TelraNexRestart.bat");
            // The one-second pause gives this process time to exit and free the mutex. The empty
            // "" is start's window title, so the quoted path is run, not taken as a title. The
            // batch then deletes itself.
            File.WriteAllText(batPath, $@"
                @echo off
                timeout /t 1 > nul
                start """" ""{exePath}""
                del ""{batPath}""
            ");

            // Gracefully shut down the application
            Application.Current.Shutdown();

            // Execute the batch file to restart the application
            Process.Start(new ProcessStartInfo
            {
                FileName = batPath,
                WindowStyle = ProcessWindowStyle.Hidden
            });
        }


        /// <summary>
        /// Defaults are written before the restart, so the new instance's OnStartup reads the reset
        /// config.
        /// </summary>
        public void UnlinkAccount()
        {
            ConfigManager.RestoreDefaults();

            // Restart the application
            RestartApplication();
        }

        /// <summary>
        /// Throws FileNotFoundException for a missing path rather than returning empty values.
        /// </summary>
        public static (Icon, string) GetProgramIconAndName(string exePath)
        {
            if (!File.Exists(exePath))
            {
                throw new FileNotFoundException("Executable not found at the specified path.");
            }

            // Extract icon from the executable
            Icon programIcon = Icon.ExtractAssociatedIcon(exePath);

            // Get executable name (use product name if available, fallback to file name)
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(exePath);
            // Example: "C:\Tools\tool.exe" with no product name gives "tool".
            string programName = fileVersionInfo.ProductName ?? Path.GetFileNameWithoutExtension(exePath);

            return (programIcon, programName);
        }

        public async Task<string> PickExecutableFileAsync()
        {
            // Show the dialog on the UI thread, which is STA, with the main window as its owner
            return await Dispatcher.InvokeAsync(() =>
            {
                var openFileDialog = new OpenFileDialog
                {
                    Filter = "Executable Files (*.exe)|*.exe",
                    Title = "Select an Executable File"
                };

                // Show the dialog
                var result = openFileDialog.ShowDialog(mainWindow);

                // Return the selected file path, or null if no file was selected
                return result == true ? openFileDialog.FileName : null;
            });
        }

        public void SetStartupLaunch(bool enable)
        {
            string appName = "TelraNex";
            string exePath = Assembly.GetExecutingAssembly().Location;

            // The per-user Run key starts the app at sign-in for this user only.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                if (enable)
                {
                    // Quoted so a path with spaces is read as one program path.
                    key.SetValue(appName, $"\"{exePath}\"");
                }
                else
                {
                    // Passing false means removing a value that isn't there does not throw.
                    key.DeleteValue(appName, false);
                }
            }
        }
    }
}
