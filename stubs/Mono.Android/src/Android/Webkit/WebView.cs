// Stand-in for Android.Webkit.WebView (android.webkit.WebView), its settings and back/forward list: a browser
// without rendering. It keeps its settings, clients, JavaScript interfaces and scripts run; LoadUrl navigates
// (the address becomes current and enters the history), Save/RestoreState keep that history in a Bundle.
// Fetching pages, with the client callbacks, is the device's network part.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Print;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;

namespace Android.Webkit {

	[Register ("android/webkit/WebView", DoNotGenerateAcw=true)]
	public partial class WebView : AbsoluteLayout {

		const string HistoryKey = "WebView.history", IndexKey = "WebView.index";

		readonly List<string> history = new ();
		int index = -1;

		public WebView (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public WebSettings Settings { get; } = new WebSettings ();

		public WebViewClient WebViewClient { get; private set; } = new WebViewClient ();

		public WebChromeClient? WebChromeClient { get; private set; }

		public IDictionary<string, Java.Lang.Object> JavascriptInterfaces { get; } = new Dictionary<string, Java.Lang.Object> ();

		public IList<string> EvaluatedScripts { get; } = new List<string> ();

		public string? Url => index < 0 ? null : history [index];

		public string? Title { get; private set; }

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

		public void LoadUrl (string url)
		{
			history.RemoveRange (index + 1, history.Count - index - 1);
			history.Add (url);
			index++;
			Title = null;
		}

		public bool CanGoBack () => index > 0;

		public void GoBack ()
		{
			if (CanGoBack ())
				index--;
		}

		public PrintDocumentAdapter CreatePrintDocumentAdapter () => new PrintDocumentAdapter (Url);

		public PrintDocumentAdapter CreatePrintDocumentAdapter (string? documentName) => new PrintDocumentAdapter (documentName);

		public WebBackForwardList SaveState (Bundle outState)
		{
			outState.values [HistoryKey] = history.ToArray ();
			outState.values [IndexKey] = index;
			return new WebBackForwardList (history.ToArray (), index);
		}

		public WebBackForwardList? RestoreState (Bundle inState)
		{
			if (inState.values.GetValueOrDefault (HistoryKey) is not string[] saved)
				return null;
			history.Clear ();
			history.AddRange (saved);
			index = (int) inState.values [IndexKey]!;
			return new WebBackForwardList (saved, index);
		}
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw=true)]
	public partial class WebSettings : Java.Lang.Object {

		public bool JavaScriptEnabled { get; set; }

		public bool DomStorageEnabled { get; set; }

		public int TextZoom { get; set; } = 100;
	}

	[Register ("android/webkit/WebBackForwardList", DoNotGenerateAcw=true)]
	public partial class WebBackForwardList : Java.Lang.Object {

		readonly string[] urls;

		internal WebBackForwardList (string[] urls, int currentIndex)
		{
			this.urls = urls;
			CurrentIndex = currentIndex;
		}

		public int CurrentIndex { get; }

		public int Size => urls.Length;
	}

	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute {
	}
}
