/*
 * Start begins a background loop that waits for one request at a time on a fixed localhost port,
 * and Stop ends that loop. Every request gets an empty 200 answer, whatever its path or method.
 */
using System;
using System.Net;
using System.Threading.Tasks;

namespace TelraNex
{
    // lets the web dashboard reach the running app: any request to the prefix brings the main window up
    public class WebDashListener
    {
        private const string Prefix = "http://localhost:47800/";

        private readonly MainWindow mainWindow;
        private readonly HttpListener listener = new HttpListener();

        public WebDashListener(MainWindow mainWindow)
        {
            this.mainWindow = mainWindow;
            listener.Prefixes.Add(Prefix);
        }

        public void Start()
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync();
                    }
                    catch (Exception) when (!listener.IsListening)
                    {
                        return; // stopped
                    }

                    // The window belongs to the UI thread, so the loop waits there for the window
                    // to show before it answers.
                    mainWindow.Dispatcher.Invoke(() =>
                    {
                        mainWindow.Show();
                        mainWindow.Activate();
                    });
                    context.Response.StatusCode = 200;
                    context.Response.Close();
                }
            });
        }

        public void Stop()
        {
            listener.Stop();
        }
    }
}
