using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.App;
using Android.Webkit;
using Xunit;

namespace Jalnotec.Tests.Droid
{
    public class WebViewTests
    {
        [Fact]
        public void RedirectsReplaceTheirEntryAndTheServersCookiesLandInTheCookieManager()
        {
            Device.StorageFolder = Path.Combine(Path.GetTempPath(), "jalnotec-tests", Guid.NewGuid().ToString("N"));
            SynchronizationContext.SetSynchronizationContext(null);
            using var server = ShopServer.Server.Start(0);
            string b = server.BaseUrl;
            var client = new RecordingClient();
            var webView = new WebView(new Activity(), null);
            webView.SetWebViewClient(client);

            webView.LoadUrl(b + "/login");
            Assert.StartsWith("profile=", CookieManager.Instance.GetCookie(b));
            webView.FollowLink("/logout");
            webView.GoBack();

            Assert.Equal(new[]
            {
                $"override {b}/profil redirect", $"started {b}/profil", $"visited {b}/profil", $"finished {b}/profil",
                $"override {b}/logout gesture", $"override {b}/ gesture redirect", $"started {b}/", $"visited {b}/", $"finished {b}/",
                $"started {b}/profil", $"visited {b}/profil", $"finished {b}/profil",
            }, client.Calls);
            Assert.False(webView.CanGoBack());
            Assert.Equal("/profil", webView.Title);
            Assert.Null(CookieManager.Instance.GetCookie(b));
            Directory.Delete(Device.StorageFolder, true);
        }

        private sealed class RecordingClient : WebViewClient
        {
            public readonly List<string> Calls = new List<string>();

            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
            {
                Calls.Add($"override {request.Url}{(request.HasGesture ? " gesture" : "")}{(request.IsRedirect ? " redirect" : "")}");
                return false;
            }

            public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon) => Calls.Add("started " + url);

            public override void DoUpdateVisitedHistory(WebView view, string url, bool isReload) => Calls.Add("visited " + url);

            public override void OnPageFinished(WebView view, string url) => Calls.Add("finished " + url);
        }
    }
}
