// Stand-in for the platform renderer of the app's FormsWebView: loads pages over HTTP, reports progress,
// navigation and errors, keeps the history and a cache, runs APPCall from the page and prints each script injected.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DORBEREL.App.Config;
using DORBEREL.App.Controls;
using DORBEREL.App.WebView;
using Plugin.Connectivity;

namespace DORBEREL.Device
{
    public class WebViewStandIn
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        readonly Phone phone;
        readonly FormsWebView web;
        readonly List<string> history = new List<string>();

        /// <summary>The web view cache: page bytes by URL.</summary>
        public static readonly Dictionary<string, byte[]> Cache = new Dictionary<string, byte[]>();

        public WebViewStandIn(Phone phone, FormsWebView web)
        {
            this.phone = phone;
            this.web = web;
            web.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(FormsWebView.Uri))
                    Go(web.Uri);
            };
            // Injected scripts are only printed and never run, unlike a real web view, which
            // evaluates them in the loaded page.
            web.JavascriptInjectionRequested += (s, script) => phone.Print("[web] script: " + script);
            web.ReloadRequested += (s, e) => { if (Current != null) Load(Current); };
            web.GoBackRequested += (s, e) => Back();
            web.ClearCacheRequested += (s, e) =>
            {
                lock (Cache)
                    Cache.Clear();
                phone.Print("[web] cache cleared");
            };
            if (web.Uri != null)
                Go(web.Uri);
        }

        public string Current => history.Count == 0 ? null : history[history.Count - 1];

        /// <summary>The page navigates to a path of the shop site or to a URL.</summary>
        public void Go(string pathOrUrl)
        {
            var url = Uri.IsWellFormedUriString(pathOrUrl, UriKind.Absolute) ? pathOrUrl : WebViewConfig.Url + pathOrUrl.TrimStart('/');
            history.Add(url);
            Load(url);
        }

        void Back()
        {
            if (history.Count < 2)
            {
                phone.Print("[web] no page to go back to");
                return;
            }
            history.RemoveAt(history.Count - 1);
            Load(Current);
        }

        /// <summary>The page calls APPCall(json).</summary>
        public void Call(string json) => web.HandleEvent(WebViewEventType.JavascriptCallback, json, "APPCall");

        void Load(string url)
        {
            web.HandleEvent(WebViewEventType.NavigationBeginRequest, url);
            // Progress is reported only as 0.1 at the start and 1 when the page arrives, with no
            // steps between as a real renderer would report.
            web.HandleProgress(0.1);
            if (!CrossConnectivity.Current.IsConnected)
            {
                phone.Loop.Post(() => Fail(url, -1009));
                return;
            }
            if (new Uri(url).Host != new Uri(phone.Server.BaseUrl).Host)
            {
                // This machine reaches no host but the stand-in server's.
                phone.Loop.Post(() => Fail(url, -1005));
                return;
            }
            Task.Run(async () =>
            {
                try
                {
                    var page = await http.GetByteArrayAsync(url);
                    lock (Cache)
                        Cache[url] = page;
                    phone.Loop.Post(() =>
                    {
                        web.HandleEvent(WebViewEventType.NavigationComplete, url);
                        phone.Print($"[web] loaded {url} ({page.Length} bytes)");
                        web.HandleProgress(1);
                    });
                }
                catch (Exception)
                {
                    phone.Loop.Post(() => Fail(url, -1005));
                }
            });
        }

        void Fail(string url, int code)
        {
            phone.Print($"[web] load failed {url} ({code})");
            web.HandleEvent(WebViewEventType.NavigationError, url, code: code);
        }
    }
}
