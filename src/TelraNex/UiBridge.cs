using System;
using System.Windows;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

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

            core.AddWebResourceRequestedFilter(Origin + "*", CoreWebView2WebResourceContext.All);
            core.WebResourceRequested += (sender, e) =>
            {
                var asset = new AssetManager(new Uri(e.Request.Uri).AbsolutePath.TrimStart('/'));
                e.Response = core.Environment.CreateWebResourceResponse(asset.getAssetStream(), 200, "OK", asset.getHeaders());
            };
            core.NewWindowRequested += (sender, e) =>
            {
                e.Handled = true;
                ((App)Application.Current).OpenUrlInBrowser(e.Uri);
            };

            core.Navigate(Origin + page);
        }
    }
}
