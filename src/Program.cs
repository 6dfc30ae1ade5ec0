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
            WebRequest.RegisterPrefix("http://", new ServerRequestCreator());
            WebRequest.RegisterPrefix("https://", new ServerRequestCreator());
        }

        private class ServerRequestCreator : IWebRequestCreate
        {
            public WebRequest Create(Uri uri)
            {
                // CreateDefault goes by the scheme alone, so it does not come back here.
                return new ServerRequest(WebRequest.CreateDefault(new Uri(Server + uri.Host + uri.PathAndQuery)));
            }
        }

        /// <summary>
        /// The request to the server, which waits for a synchronous answer on a pool thread: Mono's
        /// request posts its own continuations to the UI thread's context, so a WebClient.DownloadFile
        /// made on the UI thread (the menu's Load) could wait for itself forever.
        /// </summary>
        private class ServerRequest : WebRequest
        {
            private readonly WebRequest request;

            public ServerRequest(WebRequest request)
            {
                this.request = request;
            }

            public override WebResponse GetResponse() => System.Threading.Tasks.Task.Run(() => request.GetResponse()).GetAwaiter().GetResult();
            public override System.IO.Stream GetRequestStream() => System.Threading.Tasks.Task.Run(() => request.GetRequestStream()).GetAwaiter().GetResult();
            public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state) => request.BeginGetResponse(callback, state);
            public override WebResponse EndGetResponse(IAsyncResult asyncResult) => request.EndGetResponse(asyncResult);
            public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state) => request.BeginGetRequestStream(callback, state);
            public override System.IO.Stream EndGetRequestStream(IAsyncResult asyncResult) => request.EndGetRequestStream(asyncResult);
            public override void Abort() => request.Abort();
            public override Uri RequestUri => request.RequestUri;
            public override string Method { get => request.Method; set => request.Method = value; }
            public override WebHeaderCollection Headers { get => request.Headers; set => request.Headers = value; }
            public override long ContentLength { get => request.ContentLength; set => request.ContentLength = value; }
            public override string ContentType { get => request.ContentType; set => request.ContentType = value; }
            public override ICredentials Credentials { get => request.Credentials; set => request.Credentials = value; }
            public override bool UseDefaultCredentials { get => request.UseDefaultCredentials; set => request.UseDefaultCredentials = value; }
            public override IWebProxy Proxy { get => request.Proxy; set => request.Proxy = value; }
            public override int Timeout { get => request.Timeout; set => request.Timeout = value; }
            public override bool PreAuthenticate { get => request.PreAuthenticate; set => request.PreAuthenticate = value; }
            public override string ConnectionGroupName { get => request.ConnectionGroupName; set => request.ConnectionGroupName = value; }
            public override System.Net.Cache.RequestCachePolicy CachePolicy { get => request.CachePolicy; set => request.CachePolicy = value; }
        }
    }
}
