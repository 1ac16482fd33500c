// Stand-in for Android.Webkit's WebViewClient and WebChromeClient (their default answers: load everything, keep
// nothing else, deny page permission requests) and the types of their callbacks: IWebResourceRequest (with the
// WebView's own request: address, gesture, redirect), WebResourceResponse, PermissionRequest (its answer goes to
// the page), FileChooserParams and IValueCallback.
using System;
using System.IO;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Android.Webkit {

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw=true)]
	public partial class WebViewClient : Java.Lang.Object {

		[Obsolete]
		public virtual bool ShouldOverrideUrlLoading (WebView? view, string? url) => false;

		public virtual bool ShouldOverrideUrlLoading (WebView? view, IWebResourceRequest? request) => false;

		[Obsolete]
		public virtual WebResourceResponse? ShouldInterceptRequest (WebView? view, string? url) => null;

		public virtual WebResourceResponse? ShouldInterceptRequest (WebView? view, IWebResourceRequest? request) => null;

		public virtual void DoUpdateVisitedHistory (WebView? view, string? url, bool isReload)
		{
		}

		public virtual void OnPageStarted (WebView? view, string? url, Bitmap? favicon)
		{
		}

		public virtual void OnPageFinished (WebView? view, string? url)
		{
		}
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw=true)]
	public partial class WebChromeClient : Java.Lang.Object {

		public virtual void OnProgressChanged (WebView view, int newProgress)
		{
		}

		public virtual bool OnShowFileChooser (WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams) => false;

		public virtual void OnPermissionRequest (PermissionRequest request) => request.Deny ();

		[Register ("android/webkit/WebChromeClient$FileChooserParams", DoNotGenerateAcw=true)]
		public abstract partial class FileChooserParams : Java.Lang.Object {

			public abstract string[]? GetAcceptTypes ();
		}
	}

	public partial interface IWebResourceRequest : IJavaObject, IJavaPeerable {

		Android.Net.Uri? Url { get; }

		bool HasGesture { get; }

		bool IsRedirect { get; }
	}

	sealed class WebResourceRequest (string url, bool hasGesture, bool isRedirect) : Java.Lang.Object, IWebResourceRequest {

		public Android.Net.Uri? Url { get; } = Android.Net.Uri.Parse (url);

		public bool HasGesture => hasGesture;

		public bool IsRedirect => isRedirect;
	}

	public partial interface IValueCallback : IJavaObject, IJavaPeerable {

		void OnReceiveValue (Java.Lang.Object? value);
	}

	[Register ("android/webkit/WebResourceResponse", DoNotGenerateAcw=true)]
	public partial class WebResourceResponse : Java.Lang.Object {

		/// <summary>
		/// Keeps only the data; Android's also keeps the MIME type and encoding.
		/// </summary>
		public WebResourceResponse (string? mimeType, string? encoding, Stream? data)
		{
			Data = data;
		}

		public Stream? Data { get; }
	}

	/// <summary>
	/// A page's request for device resources (camera, microphone); its answer goes to the page.
	/// </summary>
	[Register ("android/webkit/PermissionRequest", DoNotGenerateAcw=true)]
	public partial class PermissionRequest : Java.Lang.Object {

		readonly WebView page;
		readonly string[] resources;

		internal PermissionRequest (WebView page, Android.Net.Uri origin, string[] resources)
		{
			this.page = page;
			Origin = origin;
			this.resources = resources;
		}

		public Android.Net.Uri Origin { get; }

		public string[] GetResources () => resources;

		public void Grant (string[] resources) => page.PageResults.Add ("media granted " + string.Join (" ", resources));

		public void Deny () => page.PageResults.Add ("media denied");
	}
}
