// Stand-in for Android.Webkit.CookieManager (android.webkit.CookieManager) and the old CookieSyncManager: the
// WebView's cookies, kept in memory per host. A cookie set with an expiry in the past, or Max-Age 0, is removed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Webkit {

	[Register ("android/webkit/CookieManager", DoNotGenerateAcw=true)]
	public partial class CookieManager : Java.Lang.Object {

		readonly Dictionary<string, Dictionary<string, string>> cookies = new ();
		readonly HashSet<WebView> thirdPartyAccepted = new ();
		bool accept = true;

		CookieManager ()
		{
		}

		public static CookieManager Instance { get; } = new CookieManager ();

		public bool AcceptCookie () => accept;

		public void SetAcceptCookie (bool accept) => this.accept = accept;

		public bool AcceptThirdPartyCookies (WebView webview) => thirdPartyAccepted.Contains (webview);

		public void SetAcceptThirdPartyCookies (WebView webview, bool accept)
		{
			if (accept)
				thirdPartyAccepted.Add (webview);
			else
				thirdPartyAccepted.Remove (webview);
		}

		/// <summary>
		/// The cookies of the URL's host as "a=b; c=d", or null when it has none.
		/// </summary>
		public string? GetCookie (string url)
		{
			lock (cookies)
				return cookies.TryGetValue (new Uri (url).Host, out var jar) && jar.Count > 0 ? string.Join ("; ", jar.Select (c => $"{c.Key}={c.Value}")) : null;
		}

		/// <summary>
		/// Takes a Set-Cookie value ("name=value; Expires=…; Max-Age=…; …") for the URL's host.
		/// </summary>
		public void SetCookie (string url, string value)
		{
			if (!accept)
				return;
			var parts = value.Split (';').Select (p => p.Trim ()).ToArray ();
			int eq = parts [0].IndexOf ('=');
			if (eq <= 0)
				return;
			bool expired = parts.Skip (1).Any (p =>
				p.StartsWith ("max-age=", StringComparison.OrdinalIgnoreCase) && int.TryParse (p [8..], out var age) && age <= 0
				|| p.StartsWith ("expires=", StringComparison.OrdinalIgnoreCase) && DateTimeOffset.TryParse (p [8..], CultureInfo.InvariantCulture, out var at) && at <= DateTimeOffset.UtcNow);
			lock (cookies) {
				var host = new Uri (url).Host;
				if (!cookies.TryGetValue (host, out var jar))
					cookies [host] = jar = new ();
				if (expired)
					jar.Remove (parts [0] [..eq]);
				else
					jar [parts [0] [..eq]] = parts [0] [(eq + 1)..];
			}
		}

		public void Flush ()
		{
		}
	}

	[Register ("android/webkit/CookieSyncManager", DoNotGenerateAcw=true)]
	public sealed partial class CookieSyncManager : Java.Lang.Object {

		CookieSyncManager ()
		{
		}

		public static CookieSyncManager Instance { get; private set; } = null!;

		public static CookieSyncManager CreateInstance (Context context) => Instance ??= new CookieSyncManager ();

		public void StartSync ()
		{
		}

		public void StopSync ()
		{
		}

		public void Sync ()
		{
		}
	}
}
