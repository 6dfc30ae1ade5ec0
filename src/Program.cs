using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Application_HUB;
using Octokit;
using Application = System.Windows.Forms.Application;

namespace TelnoVik
{
    internal static class Program
    {
        /// <summary>
        /// The server that stands in for every host the program names, from the setting
        /// TELNOVIK_SERVER (for example http://127.0.0.1:8765/); null talks to the real hosts.
        /// </summary>
        internal static string Server;

        /// <summary>The GitHub API address every GitHubClient is built with.</summary>
        internal static Uri GitHubApi
        {
            get { return Server == null ? GitHubClient.GitHubApiUrl : new Uri(Server + "api.github.com/"); }
        }

        /// <summary>
        /// Shows the splash on its own STA thread, because the menu's Load blocks on downloads,
        /// and runs the menu on the main thread. The menu closes the splash itself.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            UseServer(Environment.GetEnvironmentVariable("TELNOVIK_SERVER"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Loading loading = new Loading();
            ManualResetEvent splashShown = new ManualResetEvent(false);
            loading.Shown += (sender, e) => splashShown.Set();
            Thread splashThread = new Thread(() => Application.Run(loading));
            splashThread.SetApartmentState(ApartmentState.STA);
            splashThread.IsBackground = true;
            splashThread.Start();
            splashShown.WaitOne();

            Application.Run(new ApplicationHUBMENU(loading));
        }

        /// <summary>
        /// Sends every WebClient request for scheme://host/path?query to server + host/path?query.
        /// </summary>
        internal static void UseServer(string server)
        {
            if (string.IsNullOrEmpty(server))
            {
                return;
            }
            Server = server.EndsWith("/") ? server : server + "/";
            // Every host now shares the server's one connection pool. Under Mono an asynchronous
            // download holds its connection until the UI thread runs its continuation, so with
            // the default two connections a synchronous download in Load waited for them forever.
            ServicePointManager.DefaultConnectionLimit = int.MaxValue;
            WebRequest.RegisterPrefix("http://", new ServerRequestCreator());
            WebRequest.RegisterPrefix("https://", new ServerRequestCreator());
        }

        private class ServerRequestCreator : IWebRequestCreate
        {
            public WebRequest Create(Uri uri)
            {
                // CreateDefault goes by the scheme alone, so it does not come back here.
                return WebRequest.CreateDefault(new Uri(Server + uri.Host + uri.PathAndQuery));
            }
        }
    }
}
