// Stand-in for Java.Util.Locale's language and the JVM's default locale (first the machine's UI language).
using System.Globalization;

namespace Java.Util {

	public sealed partial class Locale {

		public Locale (string language)
		{
			Language = language.ToLowerInvariant ();
		}

		public string Language { get; } = "";

		public static Locale Default { get; set; } = new Locale (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
	}
}
