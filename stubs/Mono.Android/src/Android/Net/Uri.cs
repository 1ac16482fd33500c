// Stand-in for Android.Net.Uri (android.net.Uri): a URI string and its parts (scheme, authority, path).
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public partial class Uri : Java.Lang.Object, IParcelable {

		readonly string uri = "";

		Uri (string uri)
		{
			this.uri = uri;
			int colon = uri.IndexOf (':'), end = uri.IndexOfAny (['?', '#']);
			if (colon > 0 && (end < 0 || colon < end))
				Scheme = uri [..colon];
			var rest = uri [(Scheme == null ? 0 : colon + 1)..(end < 0 ? uri.Length : end)];
			if (rest.StartsWith ("//", StringComparison.Ordinal)) {
				int slash = rest.IndexOf ('/', 2);
				Authority = slash < 0 ? rest [2..] : rest [2..slash];
				rest = slash < 0 ? "" : rest [slash..];
			}
			Path = System.Uri.UnescapeDataString (rest);
		}

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string? Scheme { get; }

		public string? Authority { get; }

		public string? Path { get; }

		public static Uri Parse (string uriString) => new Uri (uriString);

		/// <summary>
		/// The path is not percent-encoded here, so ToString keeps spaces that Android's FromFile
		/// would escape.
		/// </summary>
		public static Uri FromFile (Java.IO.File file) => new Uri ("file://" + file.AbsolutePath);

		public override string ToString () => uri;
	}
}
