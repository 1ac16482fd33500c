/*
 * Wraps a context so that its resources use the language in Globals.Language. As a side effect, it
 * sets the Java default locale and the .NET current and default thread cultures for the process.
 * MainActivity applies it in AttachBaseContext, so a language change takes effect when the
 * activity is created again.
 */
using System.Globalization;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.Common;
using Java.Util;

namespace Jalnotec.Customer.Droid
{
    public class JalnotecContextWrapper : ContextWrapper
    {
        public JalnotecContextWrapper(Context @base)
                : base(@base)
        {
        }

        public static JalnotecContextWrapper Create(Context context)
        {
            var config = context.Resources.Configuration;

            var locale = CreateLocale(Globals.Language);
            Java.Util.Locale.Default = locale;

            var cultureInfo = CreateCultureInfo(Globals.Language);
            global::System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
            global::System.Globalization.CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            global::System.Globalization.CultureInfo.CurrentUICulture = cultureInfo;
            global::System.Globalization.CultureInfo.CurrentCulture = cultureInfo;

            // API levels above 24 use SetLocale; API 24 and below set the Locale property
            // directly.
            if ((int)Build.VERSION.SdkInt > 24)
            {
                config.SetLocale(locale);
            }
            else
            {
                config.Locale = locale;
            }

            // The configuration context resolves resources with the changed locale; the wrapper
            // delegates to it.
            context = context.CreateConfigurationContext(config);
            return new JalnotecContextWrapper(context);
        }

        /// <summary>
        /// French maps to "fr", and every other value, German included, maps to "de".
        /// </summary>
        public static Java.Util.Locale? CreateLocale(Language language)
        {
            var code = language switch
            {
                Language.French => "fr",
                Language.German => "de",
                _ => "de",
            };

            if (code != null)
            {
                return new Java.Util.Locale(code);
            }

            return null;
        }

        /// <summary>
        /// The cultures use the Swiss region, fr-CH for French and de-CH otherwise, which sets
        /// number and date formatting.
        /// </summary>
        private static System.Globalization.CultureInfo CreateCultureInfo(Language language)
        {
            return language switch
            {
                Language.French => new System.Globalization.CultureInfo("fr-CH"),
                _ => new System.Globalization.CultureInfo("de-CH")
            };
        }
    }
}
