// Stand-in for Android.Text.ISpanned (android.text.Spanned) and SpannedString: text read from HTML, kept as its
// plain characters (tags dropped, <br> and paragraphs as line breaks, entities decoded).
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Lang;

namespace Android.Text {

	public partial interface ISpanned : ICharSequence {
	}

	[Register ("android/text/SpannedString", DoNotGenerateAcw=true)]
	public sealed partial class SpannedString : Java.Lang.Object, ISpanned {

		readonly string text;

		internal SpannedString (string html)
		{
			var lines = Regex.Replace (html, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
			text = WebUtility.HtmlDecode (Regex.Replace (lines, "<[^>]*>", "")).Trim ();
		}

		public override string ToString () => text;
	}
}
