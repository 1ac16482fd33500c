// Stand-in for Android.Webkit.MimeTypeMap (android.webkit.MimeTypeMap): the MIME type of a file extension, from
// the MimeTypes package's table; null for an extension it does not know.
using Android.Runtime;

namespace Android.Webkit {

	[Register ("android/webkit/MimeTypeMap", DoNotGenerateAcw=true)]
	public partial class MimeTypeMap : Java.Lang.Object {

		public static MimeTypeMap Singleton { get; } = new ();

		public string? GetMimeTypeFromExtension (string? extension) =>
			global::Mono.Android.MimeTypes.TryGetMimeType ("file." + extension, out var type) ? type : null;
	}
}
