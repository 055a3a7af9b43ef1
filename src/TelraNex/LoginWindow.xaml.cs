/*
 * Loads the sign-in page into this window's WebView2 through the shared bridge.
 */
using System.Windows;

namespace TelraNex
{
    public partial class LoginWindow : Window
    {
        public LoginWindow()
        {
            InitializeComponent();
            UiBridge.Instance.SetupWebView(webView, "ui/login.html");
        }
    }
}
