/*
 * Stores a cookie value and its date as one text line, "date$value", with the date in invariant
 * culture, and parses such a line back. AreCookiesEqual compares values ordinally, and dates by
 * DateTimeOffset equality, which compares instants.
 */
using Jalnotec.Customer.Engine.Services.Abstract;
using System;
using System.Globalization;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public abstract class CookieStoreCore
    {
        public const string ProfileCookieName = "profile";
        public const string OrderCookieName = "order";

        public static bool AreCookiesEqual((string cookie, DateTimeOffset? date) first, (string cookie, DateTimeOffset? date) second) => string.Equals(first.cookie, second.cookie, StringComparison.Ordinal) && object.Equals(first.date, second.date);
        public static string CookieToString((string cookie, DateTimeOffset? date) cookie)
        {
            if (!string.IsNullOrEmpty(cookie.cookie))
            {
                // The date goes first because DeserializeCookie splits at the first '$', so a '$'
                // inside the cookie value survives. A non-empty cookie with a null date throws
                // here.
                return cookie.date.Value.ToString(CultureInfo.InvariantCulture) + "$" + cookie.cookie;
            }
            else
            {
                return "";
            }
        }

        public static (string cookie, DateTimeOffset? date) DeserializeCookie(string line)
        {
            try
            {
                if (string.IsNullOrEmpty(line)) return (null, null);
                // A line without '$' gives -1, and Substring then throws; the exception is passed
                // on to the caller.
                var separatorIndex = line.IndexOf('$');
                var date = DateTimeOffset.Parse(line.Substring(0, separatorIndex), CultureInfo.InvariantCulture);
                return (line.Substring(separatorIndex + 1), date);
            }
            catch
            {
                throw;
            }
        }

        protected CookieStoreCore()
        {
        }
    }
}
