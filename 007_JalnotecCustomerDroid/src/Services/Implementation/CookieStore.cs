/*
 * Reads and writes the WebView's cookies for Globals.RootUrl through Android's CookieManager.
 * ExtractCookie parses the cookie header string for one name. GetProfileCookieAsync uses it for
 * "profile", and EnsureAppCookieAsync uses it for "gmapp", setting that cookie only when it is
 * absent. Below API 21 the legacy CookieSyncManager is created in the constructor and wraps the
 * write.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Services.Abstract;
using JalnotecCookie = Jalnotec.Customer.Engine.Models.JalnotecCookie;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class CookieStore : ICookieStore
    {
        public CookieStore()
        {
            // CookieSyncManager.Instance, used by EnsureAppCookieAsync on old devices, requires
            // CreateInstance to have run first.
            if ((int)Build.VERSION.SdkInt < 21)
                CookieSyncManager.CreateInstance(Application.Context);
        }

        public Task<JalnotecCookie> GetProfileCookieAsync()
            => Task.FromResult(ExtractCookie("profile"));

        public Task InitAsync()
            => Task.FromResult(true);

        /// <summary>
        /// Example: the header "a=1; profile=xyz" with key "profile" splits into "a=1" and "
        /// profile=xyz". The second part is trimmed, matches "profile=" ordinally and returns the
        /// value "xyz". The "=" in keyPart keeps "profileX=..." from matching. A missing or empty
        /// header, or no match, gives a cookie with a null value.
        /// </summary>
        public static JalnotecCookie ExtractCookie(string key)
        {
            string keyPart = key + "=";
            string cookie = CookieManager.Instance.GetCookie(Globals.RootUrl);

            if (!string.IsNullOrEmpty(cookie))
            {
                foreach (string keyValue in cookie.Split(';'))
                {
                    string part = keyValue.Trim();
                    if (part.StartsWith(keyPart, StringComparison.Ordinal))
                        return new JalnotecCookie(part.Substring(keyPart.Length), null);
                }
            }

            return new JalnotecCookie(null, null);
        }

        public Task EnsureAppCookieAsync()
        {
            JalnotecCookie appCookie = ExtractCookie("gmapp");

            // The returned task carries a bool even though it is typed as Task: false when the app
            // cookie already exists, true after setting it.
            if (!string.IsNullOrEmpty(appCookie.Value))
                return Task.FromResult(false);

            CookieManager instance = CookieManager.Instance;

            // In API level 21 (Android 5.0 – Lollipop) CookieManager is synchronized with WebView and Chromium
            // we will use it instead of Cookie Sync to have things more straightforward
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                instance.SetCookie(Globals.RootUrl, Globals.AppCookieContent);

                // Flush forces the cookie to persistent storage so it outlives the process.
                instance.Flush();
                return Task.FromResult(true);
            }

            CookieSyncManager sync = CookieSyncManager.Instance;
            sync.StartSync();

            instance.SetCookie(Globals.RootUrl, Globals.AppCookieContent);

            sync.StopSync();
            sync.Sync();

            return Task.FromResult(true);
        }

        public void Flush()
            => CookieManager.Instance.Flush();
    }
}
