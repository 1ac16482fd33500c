// Stand-in for Android.Webkit.CookieManager (android.webkit.CookieManager) and the old CookieSyncManager: the
// WebView's cookies per host, each with its expiry, kept in the device's storage (app_webview/Cookies.json under
// Device.StorageFolder): read at first use, written on every change and on Flush. A cookie set with an expiry in
// the past, or Max-Age 0, is removed; one whose expiry has passed is no longer given out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Webkit {

	[Register ("android/webkit/CookieManager", DoNotGenerateAcw=true)]
	public partial class CookieManager : Java.Lang.Object {

		readonly HashSet<WebView> thirdPartyAccepted = new ();
		Dictionary<string, Dictionary<string, Cookie>> cookies = new ();
		string? folder;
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
			lock (this) {
				var live = Jar ().GetValueOrDefault (new Uri (url).Host)?.Where (c => !(c.Value.Expires <= DateTimeOffset.UtcNow)).ToList ();
				return live?.Count > 0 ? string.Join ("; ", live.Select (c => $"{c.Key}={c.Value.Value}")) : null;
			}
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
			string? Attribute (string name) => parts.Skip (1).FirstOrDefault (p => p.StartsWith (name + "=", StringComparison.OrdinalIgnoreCase))? [(name.Length + 1)..];
			DateTimeOffset? expires = int.TryParse (Attribute ("max-age"), out var age) ? DateTimeOffset.UtcNow.AddSeconds (age)
				: DateTimeOffset.TryParse (Attribute ("expires"), CultureInfo.InvariantCulture, out var at) ? at : null;
			lock (this) {
				var host = new Uri (url).Host;
				if (!Jar ().TryGetValue (host, out var jar))
					cookies [host] = jar = new ();
				if (expires <= DateTimeOffset.UtcNow)
					jar.Remove (parts [0] [..eq]);
				else
					jar [parts [0] [..eq]] = new Cookie (parts [0] [(eq + 1)..], expires);
				Flush ();
			}
		}

		public void Flush ()
		{
			lock (this) {
				var file = Jarfile ();
				Directory.CreateDirectory (Path.GetDirectoryName (file)!);
				File.WriteAllText (file, JsonSerializer.Serialize (Jar ()));
			}
		}

		// The cookies of the device's current storage, read from there at first use.
		Dictionary<string, Dictionary<string, Cookie>> Jar ()
		{
			if (folder != Device.StorageFolder) {
				folder = Device.StorageFolder;
				var file = Jarfile ();
				cookies = File.Exists (file) ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, Cookie>>> (File.ReadAllText (file))! : new ();
			}
			return cookies;
		}

		static string Jarfile () => Path.Combine (Device.StorageFolder, "app_webview", "Cookies.json");

		sealed record Cookie (string Value, DateTimeOffset? Expires);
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
