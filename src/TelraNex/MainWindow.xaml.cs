using System.ComponentModel;
using System.Windows;

namespace TelraNex
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            UiBridge.Instance.SetupWebView(webView, "ui/main.html");
        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // check for a new version once, when the main window opens
            await new UpdateManager().CheckForUpdatesAsync();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // closing only hides the window, so the app stays in the tray, unless the app is exiting
            if (((App)Application.Current).IsExiting)
            {
                return;
            }

            e.Cancel = true;
            Hide();
        }
    }
}
