/*
 * Shows the app's icon in the Windows notification area, with an Open and Exit menu, and uses it
 * for balloon messages. InitializeTrayIcon must run before ShowNotification has any effect, and
 * Dispose takes the icon away again. Both open paths show and activate the window that App holds
 * as mainWindow.
 */
using System;
using System.Windows.Forms;

namespace TelraNex
{
    public class NotificationManager : IDisposable
    {
        private NotifyIcon trayIcon;

        public void InitializeTrayIcon()
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("Open", null, (sender, e) => ShowMainWindow());
            menu.Items.Add("Exit", null, (sender, e) => System.Windows.Application.Current.Shutdown());

            trayIcon = new NotifyIcon
            {
                Icon = new AssetManager("ui/assets/ico/telranex-icon.ico").getIconAsset(),
                Text = "TelraNex",
                ContextMenuStrip = menu,
                Visible = true
            };
            trayIcon.DoubleClick += (sender, e) => ShowMainWindow();
        }

        private static void ShowMainWindow()
        {
            MainWindow window = ((App)System.Windows.Application.Current).mainWindow;
            window.Show();
            window.Activate();
        }

        // show a balloon tip for the given time, unless the user turned system notifications off
        public void ShowNotification(string title, string text, int milliseconds)
        {
            // A missing setting gives null rather than "0", so notifications stay on until the
            // user turns them off.
            if (((App)System.Windows.Application.Current).ConfigManager.GetValue("AppSettings", "SystemNotifications") == "0")
            {
                return;
            }

            trayIcon?.ShowBalloonTip(milliseconds, title, text, ToolTipIcon.Info);
        }

        public void Dispose()
        {
            // the tray icon exists only once the user is signed in
            if (trayIcon != null)
            {
                // Hiding first removes the icon from the notification area at once. Clearing the
                // field lets Dispose run twice and makes later notifications do nothing.
                trayIcon.Visible = false;
                trayIcon.Dispose();
                trayIcon = null;
            }
        }
    }
}
