// Stand-in for Android.Webkit.WebView (android.webkit.WebView) and its settings: a browser
// without rendering. It keeps its settings, clients, JavaScript interfaces and scripts run. A navigation (LoadUrl,
// a link the user follows, GoBack) runs on the UI thread's synchronization context: it GETs the page over HTTP with
// the CookieManager's cookies, stores the cookies the server sets, follows redirects (asking the client first), and
// commits the final address to the history with the client callbacks in Android's order. Non-HTTP(S) addresses
// go only to the client; a page that can't be fetched commits empty (the error page). Save/RestoreState keep the
// history in a Bundle. The page's file input and its requests for camera and microphone go to the chrome client,
// and what the page gets back is kept in PageResults.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Print;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;
using Jvm;

namespace Android.Webkit {

	[Register ("android/webkit/WebView", DoNotGenerateAcw=true)]
	public partial class WebView : AbsoluteLayout {

		const string HistoryKey = "WebView.history", IndexKey = "WebView.index";

		static readonly HttpClient http = new (new SocketsHttpHandler { AllowAutoRedirect = false, UseCookies = false });
		static readonly Regex titleTag = new ("<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static readonly Regex scheme = new ("^[a-z][a-z0-9+.-]*:", RegexOptions.IgnoreCase);

		readonly List<string> history = new ();
		int index = -1, navigations;
		string? pending;

		public WebView (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public WebSettings Settings { get; } = new WebSettings ();

		public WebViewClient WebViewClient { get; private set; } = new WebViewClient ();

		public WebChromeClient? WebChromeClient { get; private set; }

		public IDictionary<string, Java.Lang.Object> JavascriptInterfaces { get; } = new Dictionary<string, Java.Lang.Object> ();

		public IList<string> EvaluatedScripts { get; } = new List<string> ();

		/// <summary>
		/// The address being loaded by the app (LoadUrl, GoBack), else the current page's.
		/// </summary>
		public string? Url => pending ?? (index < 0 ? null : history [index]);

		public string? Title { get; private set; }

		/// <summary>
		/// What the page got back from the app, until the host takes it: the files its file input received
		/// (<c>file URI…</c>, <c>file null</c>), the answers to its media requests (<c>media granted RESOURCE…</c>,
		/// <c>media denied</c>).
		/// </summary>
		public IList<string> PageResults { get; } = new List<string> ();

		public void SetWebViewClient (WebViewClient client) => WebViewClient = client;

		public void SetWebChromeClient (WebChromeClient? client) => WebChromeClient = client;

		public void AddJavascriptInterface (Java.Lang.Object @object, string name) => JavascriptInterfaces [name] = @object;

		/// <summary>
		/// Page script calling <c>window.NAME.FUNCTION(args)</c>: runs the interface's [JavascriptInterface] method
		/// exported as that function, each argument converted from its text.
		/// </summary>
		public void CallJavascriptInterface (string name, string function, params string[] args)
		{
			var target = JavascriptInterfaces [name];
			var method = target.GetType ().GetMethods ().Single (m => m.GetCustomAttribute<ExportAttribute> ()?.Name == function
				&& m.GetCustomAttribute<JavascriptInterfaceAttribute> () != null && m.GetParameters ().Length == args.Length);
			method.Invoke (target, BindingFlags.DoNotWrapExceptions, null,
				method.GetParameters ().Select ((p, i) => Convert.ChangeType (args [i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray (), null);
		}

		public void EvaluateJavascript (string script, IValueCallback? resultCallback) => EvaluatedScripts.Add (script);

		public void LoadUrl (string url) => Navigate (url, index + 1, false, true);

		/// <summary>
		/// The user taps a link of the page (a relative address is taken from the page's, one with a scheme as
		/// written): the client may take the navigation over, else it loads.
		/// </summary>
		public void FollowLink (string url) =>
			Navigate (Url == null || scheme.IsMatch (url) ? url : new System.Uri (new System.Uri (Url), url).AbsoluteUri, index + 1, true, false);

		public bool CanGoBack () => index > 0;

		public void GoBack ()
		{
			if (CanGoBack ())
				Navigate (history [index - 1], index - 1, false, true);
		}

		// A newer navigation drops an older one that has not committed.
		void Navigate (string url, int entry, bool gesture, bool byApp)
		{
			int navigation = ++navigations;
			pending = byApp ? url : null;
			var ui = SynchronizationContext.Current;
			if (ui == null)
				Load (navigation, url, entry, gesture, byApp);
			else
				ui.Post (_ => Load (navigation, url, entry, gesture, byApp), null);
		}

		void Load (int navigation, string url, int entry, bool gesture, bool byApp)
		{
			string? page = null;
			for (bool redirect = false; navigation == navigations; redirect = true) {
				bool web = url.StartsWith ("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith ("https://", StringComparison.OrdinalIgnoreCase);
				if ((redirect || !byApp || !web) && WebViewClient.ShouldOverrideUrlLoading (this, new WebResourceRequest (url, gesture, redirect))) {
					pending = null;
					return;
				}
				if (!web || !Device.IsConnected)
					break;
				if (!redirect && WebViewClient.ShouldInterceptRequest (this, new WebResourceRequest (url, gesture, false))?.Data is { } data) {
					page = new StreamReader (data).ReadToEnd ();
					break;
				}
				try {
					using var request = new HttpRequestMessage (HttpMethod.Get, url);
					if (CookieManager.Instance.GetCookie (url) is { } cookie)
						request.Headers.Add ("Cookie", cookie);
					using var response = http.Send (request);
					foreach (var setCookie in response.Headers.TryGetValues ("Set-Cookie", out var values) ? values : [])
						CookieManager.Instance.SetCookie (url, setCookie);
					if ((int) response.StatusCode / 100 == 3 && response.Headers.Location is { } location) {
						url = new System.Uri (new System.Uri (url), location).AbsoluteUri;
						continue;
					}
					page = new StreamReader (response.Content.ReadAsStream ()).ReadToEnd ();
				} catch (HttpRequestException) {
				}
				break;
			}
			if (navigation != navigations)
				return;
			if (entry > index) {
				history.RemoveRange (entry, history.Count - entry);
				history.Add (url);
			} else
				history [entry] = url;
			index = entry;
			pending = null;
			Title = page != null && titleTag.Match (page) is { Success: true } title ? WebUtility.HtmlDecode (title.Groups [1].Value) : null;
			WebViewClient.OnPageStarted (this, url, null);
			WebViewClient.DoUpdateVisitedHistory (this, url, false);
			WebChromeClient?.OnProgressChanged (this, 100);
			WebViewClient.OnPageFinished (this, url);
		}

		/// <summary>
		/// The user opens the page's file input with that accept attribute (types separated by commas).
		/// </summary>
		public void OpenFileInput (string accept) =>
			WebChromeClient?.OnShowFileChooser (this, new FileInput (this), new FileInputParams (accept.Split (',')));

		/// <summary>
		/// A page of that origin (the current page's, or a frame it embeds) asks for the camera and the microphone.
		/// </summary>
		public void RequestMedia (string origin) =>
			(WebChromeClient ?? new WebChromeClient ()).OnPermissionRequest (new PermissionRequest (this, Android.Net.Uri.Parse (origin),
				["android.webkit.resource.VIDEO_CAPTURE", "android.webkit.resource.AUDIO_CAPTURE"]));

		sealed class FileInput (WebView view) : Java.Lang.Object, IValueCallback {

			public void OnReceiveValue (Java.Lang.Object? value) =>
				view.PageResults.Add ("file " + (JavaVM.Resolve (value?.Handle ?? IntPtr.Zero) is object?[] uris
					? string.Join (" ", uris.Select (u => JavaVM.ToManaged (u, typeof (Android.Net.Uri)))) : "null"));
		}

		sealed class FileInputParams (string[] acceptTypes) : WebChromeClient.FileChooserParams {

			public override string[]? GetAcceptTypes () => acceptTypes;
		}

		public PrintDocumentAdapter CreatePrintDocumentAdapter () => new PrintDocumentAdapter ();

		public PrintDocumentAdapter CreatePrintDocumentAdapter (string? documentName) => new PrintDocumentAdapter ();

		public void SaveState (Bundle outState)
		{
			outState.values [HistoryKey] = history.ToArray ();
			outState.values [IndexKey] = index;
		}

		public void RestoreState (Bundle inState)
		{
			if (inState.values.GetValueOrDefault (HistoryKey) is not string[] saved)
				return;
			history.Clear ();
			history.AddRange (saved);
			index = (int) inState.values [IndexKey]!;
		}
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw=true)]
	public partial class WebSettings : Java.Lang.Object {

		public bool JavaScriptEnabled { get; set; }

		public bool DomStorageEnabled { get; set; }

		public int TextZoom { get; set; } = 100;
	}

	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute {
	}
}
