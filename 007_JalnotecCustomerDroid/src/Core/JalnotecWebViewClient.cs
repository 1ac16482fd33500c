/*
 * Extends the WebView client so that page events are republished as .NET events carrying the URL,
 * and some navigations are handled natively instead of loaded. Each interception hook comes as an
 * older and a newer overload gated on the SDK level, so only one of each pair does the work before
 * delegating to the base class. Navigation checks run in a fixed order: PDF links, the app-store
 * link, links recognised as shares to external apps, then selected intent URIs. The first match
 * consumes the navigation. Failures inside the hooks are logged, and the default behaviour then
 * proceeds.
 */
using System;
using System.Linq;
using System.Net;
using Android.OS;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Droid.Services.Implementation;
using Jalnotec.Customer.Engine.Common;
using Stream = System.IO.Stream;
using Uri = Android.Net.Uri;
using static Jalnotec.Customer.Core.Logging.LogExtensions;

namespace Jalnotec.Customer.Droid.Core
{
    public class JalnotecWebViewClient : WebViewClient
    {
        const string FacebookPackageName = "com.facebook.katana";
        const string WhatsAppPackageName = "com.whatsapp";
        const string PinterestPackageName = "com.pinterest";

        /// <summary>
        /// Created in the constructor from the same context and used for PDF downloads by both
        /// request interception and URL overriding.
        /// </summary>
        WebDownloader downloader;
        private static readonly ILogger logger = new ClassLogger(nameof(JalnotecWebViewClient));

        private readonly Context context;

        public event EventHandler<WebViewNavigatedEventArgs>? Navigated;
        public event EventHandler<WebViewNavigatedEventArgs>? PageFinished;
        public event EventHandler<WebViewNavigatedEventArgs>? PageStarted;

        public JalnotecWebViewClient(Context context)
        {
            this.context = context;
            downloader = new WebDownloader(context);
        }

        public virtual void OnNavigated(WebViewNavigatedEventArgs e)
        {
            Navigated?.Invoke(this, e);
        }

        void OnPageFinished(WebViewNavigatedEventArgs e)
        {
            PageFinished?.Invoke(this, e);
        }

        void OnPageStarted(WebViewNavigatedEventArgs e)
        {
            PageStarted?.Invoke(this, e);
        }

        /// <summary>
        /// Raised after the base update for every history entry, reloads included.
        /// </summary>
        public override void DoUpdateVisitedHistory(global::Android.Webkit.WebView? view, string? url, bool isReload)
        {
            base.DoUpdateVisitedHistory(view, url, isReload);
            OnNavigated(new WebViewNavigatedEventArgs(url));
        }

        public override void OnPageFinished(global::Android.Webkit.WebView? view, string? url)
        {
            base.OnPageFinished(view, url);
            OnPageFinished(new WebViewNavigatedEventArgs(url));
        }

        public override void OnPageStarted(global::Android.Webkit.WebView? view, string? url, Bitmap? favicon)
        {
            base.OnPageStarted(view, url, favicon);
            OnPageStarted(new WebViewNavigatedEventArgs(url));
        }
        private bool IsRequestToOpenAppStore(string url)
        {
            // Exact, case-insensitive match against one fixed market URL, so any extra parameter
            // or other form of the link does not match.
            return string.Equals(url, "market://details?=ch.jalnotec", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Every path returns null, so the request always continues through the base class. A PDF
        /// URL also starts a download as a side effect.
        /// </summary>
        private WebResourceResponse? HandleShouldInterceptRequest(string? url)
        {
            if (url == null)
            {
                return null;
            }

            if (Engine.Common.MainSectionDeterminator.IsPdf(url))
            {
                downloader.DownloadFile(url, "pdf");
            }

            return null;
        }

        
        [Obsolete]
        public override WebResourceResponse? ShouldInterceptRequest(
            global::Android.Webkit.WebView? view,
            string? url)
        {
            // Below API 21 WebView calls only this overload, so the work is done here. On newer
            // levels the request overload handles it and this one just delegates.
            if ((int)Build.VERSION.SdkInt < 21)
            {
                try
                {
                    var response = HandleShouldInterceptRequest(url);
                    if (response != null)
                    {
                        return response;
                    }
                }
                catch (Exception e)
                {
                    logger.LogError()
                        .WithMessage($"Failed to handle ShouldInterceptRequest for '{url}'")
                        .WithException(e)
                        .Commit();
                }
            }

            // Reached when no response was produced or the handling threw.
            return base.ShouldInterceptRequest(view, url);
        }

        public override WebResourceResponse? ShouldInterceptRequest(
            global::Android.Webkit.WebView? view,
            IWebResourceRequest? request)
        {
            // Mirrors the guard in the older overload, so each request is handled once on any
            // device.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                try
                {
                    var response = HandleShouldInterceptRequest(request?.Url?.ToString());
                    if (response != null)
                    {
                        return response;
                    }
                }
                catch (Exception e)
                {
                    logger.LogError()
                        .WithMessage($"Failed to handle ShouldInterceptRequest for '{request?.Url}'")
                        .WithException(e)
                        .Commit();
                }
            }

            return base.ShouldInterceptRequest(view, request);
        }

        private void OpenPlayStore()
        {
            try
            {
                // Tries the market scheme first. If no store app handles it, the
                // ActivityNotFoundException leads to the web store page, and if that also fails
                // the error is swallowed.
                Intent playStoreIntent = new Intent(Intent.ActionView, Uri.Parse("market://details?id=ch.jalnotec"));
                playStoreIntent.AddFlags(ActivityFlags.NewTask);
                context.StartActivity(playStoreIntent);
            }
            catch (ActivityNotFoundException)
            {
                try
                {

                    Intent tryStoreIntent = new Intent(Intent.ActionView, Uri.Parse("http://play.google.com/store/apps/details?id=ch.jalnotec"));
                    tryStoreIntent.AddFlags(ActivityFlags.NewTask);
                    context.StartActivity(tryStoreIntent);
                }
                catch
                {
                    // ignored
                }
            }
        }

        void ShareToExternalAppMessageReceived(ExternalAppShareData data)
        {
            switch (data.App)
            {
                case ExternalApp.Telegram:
                    {
                        // The share address is URL-decoded before being sent as the text extra.
                        var telegramIntent = new Intent(Intent.ActionSend)
                            .SetType("message/rfc922")
                            .AddFlags(ActivityFlags.NewTask)
                            .PutExtra(Intent.ExtraText, WebUtility.UrlDecode(data.ShareAddress));
                        context.StartActivity(telegramIntent);
                        break;
                    }
                case ExternalApp.Pinterest:
                    {
                        var uri = data.OriginalUri;

                        var pinterestIntent = new Intent(Intent.ActionView, Uri.Parse(uri))
                            .AddFlags(ActivityFlags.NewTask);

                        context.StartActivity(pinterestIntent);
                        break;
                    }
                case ExternalApp.Facebook:
                    {
                        Intent facebookIntent;
                        // An installed Facebook app receives the share address directly through
                        // its package. Otherwise the original link is opened for viewing.
                        if (IsExternalAppInstalled(data.App))
                        {
                            facebookIntent = new Intent(Intent.ActionSend)
                                .SetType("text/plain")
                                .AddFlags(ActivityFlags.NewTask)
                                .SetPackage(GetPackageName(data.App))
                                .PutExtra(Intent.ExtraText, data.ShareAddress);
                        }
                        else
                        {
                            facebookIntent = new Intent(Intent.ActionView,
                                    Uri.Parse(data.OriginalUri))
                                .AddFlags(ActivityFlags.NewTask);
                        }

                        context.StartActivity(facebookIntent);
                        break;
                    }
                case ExternalApp.Whatsapp:
                    {
                        if (IsExternalAppInstalled(data.App))
                        {
                            var whatsappIntent = new Intent(Intent.ActionSend)
                                .SetType("text/plain")
                                .AddFlags(ActivityFlags.NewTask)
                                .SetPackage(GetPackageName(data.App))
                                .PutExtra(Intent.ExtraText, data.ShareAddress);
                            context.StartActivity(whatsappIntent);
                        }
                        else
                        {
                            // There is no fallback to the original link for WhatsApp: when the app
                            // is missing, only a toast is shown.
                            Toast.MakeText(context, Resource.String.app_not_installed, ToastLength.Long).Show();
                        }

                        break;
                    }
                default:
                    {
                        // This branch serves every app not listed above by viewing the original
                        // link.
                        var uri = data.OriginalUri;

                        var viewIntent = new Intent(Intent.ActionView, Uri.Parse(uri))
                            .AddFlags(ActivityFlags.NewTask);

                        context.StartActivity(viewIntent);
                        break;
                    }
            }
        }

        private bool OpenKnownIntent(string uri)
        {
            try
            {
                // Only URIs with this prefix are handled. Any other URI returns false, so the
                // caller passes it on.
                if (uri.StartsWith("intent://arvr.google.com/", StringComparison.OrdinalIgnoreCase))
                {
                    // Clearing the component and selector stops the parsed intent from naming a
                    // specific target, so it resolves like a browsable link.
                    Intent? intent = Intent
                        .ParseUri(uri, IntentUriType.Scheme)
                        .AddFlags(ActivityFlags.NewTask)
                        .AddCategory(Intent.CategoryBrowsable)
                        .SetComponent(null);
                    intent.SetSelector(null);

                    if (intent.ResolveActivity(context.PackageManager) != null)
                    {
                        context.StartActivity(intent);
                        return true;
                    }

                    // When no activity resolves the intent, the browser_fallback_url extra carried
                    // in the intent URI is opened instead. With no fallback the method returns
                    // false.
                    string? fallback = intent.GetStringExtra("browser_fallback_url");

                    if (!string.IsNullOrEmpty(fallback))
                    {
                        var fallbackIntent = new Intent(Intent.ActionView, Uri.Parse(fallback));

                        context.StartActivity(fallbackIntent);
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                logger.LogError()
                    .WithMessage($"Failed to known intent for '{uri}'")
                    .WithException(e)
                    .Commit();
            }

            return false;
        }

        /// <summary>
        /// Returns null for apps without a known package, which IsExternalAppInstalled treats as
        /// not installed.
        /// </summary>
        string? GetPackageName(ExternalApp app)
        {
            switch (app)
            {
                case ExternalApp.Facebook:
                    return FacebookPackageName;
                case ExternalApp.Whatsapp:
                    return WhatsAppPackageName;
                case ExternalApp.Pinterest:
                    return PinterestPackageName;
                default:
                    return null;
            }
        }

        bool IsExternalAppInstalled(ExternalApp app)
        {
            // Telegram is reported as installed without any check.
            if (app == ExternalApp.Telegram)
            {
                return true;
            }

            string? search = app switch
            {
                ExternalApp.Facebook or ExternalApp.Whatsapp or ExternalApp.Pinterest => GetPackageName(app),
                _ => null
            };

            if (search == null)
            {
                return false;
            }

            // An app counts as installed when an activity answering a plain-text send belongs to
            // its package, compared ordinally.
            Intent shareIntent = new Intent(Intent.ActionSend).SetType("text/plain");

            return context
                .PackageManager
                .QueryIntentActivities(shareIntent, 0)
                .Any(ri => string.Equals(ri.ActivityInfo.PackageName, search, StringComparison.Ordinal));
        }

        /// <summary>
        /// Picks the encoding from the MIME type. "text/html" gives UTF-8, while "image/png" gives
        /// "binary", as does "Text/html" because the prefix test is case-sensitive.
        /// </summary>
        public WebResourceResponse GetOfflineResponse(Stream stream, string mimeType)
        {
            string encoding;
            if (mimeType.StartsWith("text/", StringComparison.Ordinal))
            {
                encoding = "UTF-8";
            }
            else
            {
                encoding = "binary";
            }

            return new WebResourceResponse(mimeType, encoding, stream);
        }

        /// <summary>
        /// PDF links are always consumed, so the WebView never navigates to them. The file is
        /// downloaded only when the navigation came from a user gesture; without a gesture it is
        /// dropped and nothing is downloaded.
        /// </summary>
        bool HandleShouldOverrideUrlLoading(string? uri, bool hasGesture)
        {
            if (Engine.Common.MainSectionDeterminator.IsPdf(uri))
            {
                if (hasGesture)
                {
                    downloader.DownloadFile(uri, "pdf");
                }

                return true;
            }

            return false;
        }

        [Obsolete]
        public override bool ShouldOverrideUrlLoading(
            global::Android.Webkit.WebView? view,
            string? uri)
        {
            // Below API 24 WebView calls this overload, which carries no gesture information, so
            // every PDF here is treated as user-initiated.
            if ((int)Build.VERSION.SdkInt < 24)
            {
                try
                {
                    if (HandleShouldOverrideUrlLoading(uri, true))
                    {
                        return true;
                    }

                    // The remaining checks need a non-blank URI. A blank one goes straight to the
                    // base class.
                    if (!string.IsNullOrWhiteSpace(uri))
                    {
                        if (IsRequestToOpenAppStore(uri))
                        {
                            OpenPlayStore();
                            return true;
                        }

                        if (ExternalAppDeterminator.CheckForExternalApp(uri) is { } externalAppShareData)
                        {
                            ShareToExternalAppMessageReceived(externalAppShareData);
                            return true;
                        }

                        if (OpenKnownIntent(uri))
                        {
                            return true;
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.LogError()
                        .WithMessage($"Failed to handle ShouldOverrideUrlLoading for '{uri}'")
                        .WithException(e)
                        .Commit();
                }
            }

            // Reached when no check consumed the URI or when one of them threw.
            return base.ShouldOverrideUrlLoading(view, uri);
        }

        public override bool ShouldOverrideUrlLoading(
            global::Android.Webkit.WebView? view,
            IWebResourceRequest? request)
        {
            // Runs the same checks as the older overload, in the same order, but with the
            // request's real gesture flag.
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                try
                {
                    if (HandleShouldOverrideUrlLoading(request?.Url?.ToString(), request!.HasGesture))
                    {
                        return true;
                    }

                    var uri = request?.Url?.ToString();

                    if (!string.IsNullOrWhiteSpace(uri))
                    {
                        if (IsRequestToOpenAppStore(uri))
                        {
                            OpenPlayStore();
                            return true;
                        }

                        if (ExternalAppDeterminator.CheckForExternalApp(uri) is { } externalAppShareData)
                        {
                            ShareToExternalAppMessageReceived(externalAppShareData);
                            return true;
                        }

                        if (OpenKnownIntent(uri))
                        {
                            return true;
                        }
                    }
                }
                catch (Exception e)
                {
                    logger.LogError()
                        .WithMessage($"Failed to handle ShouldOverrideUrlLoading for '{request?.Url}'")
                        .WithException(e)
                        .Commit();
                }
            }

            return base.ShouldOverrideUrlLoading(view, request);
        }
    }
}
