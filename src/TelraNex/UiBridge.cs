/*
 * Connects the app's WebView2 pages to the native side through one shared instance. It serves page
 * requests from embedded assets, sends pages opened in new windows to the system browser, and
 * turns JSON messages from the pages into calls on App and its ConfigManager. SetupWebView runs
 * once per window, but replies go only to the window given to setMainWindow, so that must be set
 * before a page asks for the config.
 */
using System;
using System.Windows;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using Newtonsoft.Json.Linq;

namespace TelraNex
{
    public class UiBridge
    {
        // the virtual origin whose requests are answered from the assets embedded in the exe
        private const string Origin = "https://app.telranex.example/";

        public static UiBridge Instance { get; } = new UiBridge();

        private MainWindow mainWindow;

        private UiBridge()
        {
        }

        // the window whose page gets the answers to page messages
        public void setMainWindow(MainWindow window)
        {
            mainWindow = window;
        }

        // serve the embedded assets to a WebView2, send new-window links to the browser, then show the page
        public async void SetupWebView(WebView2 webView, string page)
        {
            await webView.EnsureCoreWebView2Async();
            CoreWebView2 core = webView.CoreWebView2;

            // Only URLs under Origin reach the handler below, and the filter covers every resource
            // kind, so scripts, styles, images and fonts all come from the assets.
            core.AddWebResourceRequestedFilter(Origin + "*", CoreWebView2WebResourceContext.All);
            core.WebResourceRequested += (sender, e) =>
            {
                // The URL path without its leading slash is the asset key: Origin + "ui/main.html"
                // looks up "ui/main.html". Every answer has status 200, even for an unknown key,
                // which gives an empty stream.
                var asset = new AssetManager(new Uri(e.Request.Uri).AbsolutePath.TrimStart('/'));
                e.Response = core.Environment.CreateWebResourceResponse(asset.getAssetStream(), 200, "OK", asset.getHeaders());
            };
            core.NewWindowRequested += (sender, e) =>
            {
                // Marking the request handled stops WebView2 from opening its own window.
                e.Handled = true;
                ((App)Application.Current).OpenUrlInBrowser(e.Uri);
            };
            core.WebMessageReceived += HandleWebMessage;

            core.Navigate(Origin + page);
        }

        // messages that the pages send with window.chrome.webview.postMessage({ action: ..., ... })
        private async void HandleWebMessage(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            var app = (App)Application.Current;
            JObject message = JObject.Parse(e.WebMessageAsJson);

            switch ((string)message["action"])
            {
                case "login":
                    app.LoginSuccess((string)message["accessToken"], (string)message["refreshToken"]);
                    break;
                case "getConfig":
                    SendConfig();
                    break;
                case "setValue":
                    string section = (string)message["section"];
                    string key = (string)message["key"];
                    string value = (string)message["value"];
                    app.ConfigManager.SetValue(section, key, value);
                    // StartOnBoot also changes the system launch setting, where "1" means on and
                    // any other value means off; other keys are only stored.
                    if (section == "AppSettings" && key == "StartOnBoot")
                    {
                        app.SetStartupLaunch(value == "1");
                    }
                    break;
                case "addApp":
                    // A cancelled picker gives null, and the config is sent back anyway so the
                    // page refreshes its list.
                    string path = await app.PickExecutableFileAsync();
                    if (path != null)
                    {
                        // For this key SetValue appends the path to a list and skips duplicates.
                        app.ConfigManager.SetValue("TunnelApps", "Apps", path);
                    }
                    SendConfig();
                    break;
                case "removeApp":
                    app.ConfigManager.DeleteValue("TunnelApps", "Apps", (string)message["path"]);
                    SendConfig();
                    break;
                case "unlink":
                    app.UnlinkAccount();
                    break;
            }
        }

        // answer the main page with the whole config
        private void SendConfig()
        {
            mainWindow.webView.CoreWebView2.PostWebMessageAsJson(((App)Application.Current).ConfigManager.ExportConfigToJson());
        }
    }
}
