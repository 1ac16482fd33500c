// Stand-in for Java.Util.Locale (java.util.Locale): its language and the JVM's default locale (first the
// machine's UI language).
using System.Globalization;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/Locale", DoNotGenerateAcw=true)]
	public sealed partial class Locale : Java.Lang.Object {

		public Locale (string language)
		{
			Language = language.ToLowerInvariant ();
		}

		public string Language { get; }

		public static Locale Default { get; set; } = new Locale (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
	}
}
