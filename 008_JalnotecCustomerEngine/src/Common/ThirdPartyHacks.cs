/*
 * Shared value types, event arguments, enums and URL helpers for the engine.
 * ExternalAppDeterminator turns share links for Facebook, Pinterest, WhatsApp and mailto into
 * ExternalAppShareData. MainSectionDeterminator strips Globals.RootUrl from an address and maps
 * the rest to a Language and a MainSection; it also decides whether back navigation is allowed and
 * detects PDF links. SettingsManagerCore builds JSON-serialized objects, the stored Language and
 * the tracking flag on top of string, int and bool storage that a subclass supplies. The numeric
 * values of the Language and MainSection enums serve as stored integers and as array indexes, so
 * their order matters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using Flurl;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Engine.Common
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public class AppSettings
    {
        public bool HandledOldCredentials { get; set; }
    }

    public class BackNavigationEventArgs : EventArgs
    {
        public bool CanNavigate { get; set; }
    }

    /// <summary>
    /// Provides the current address, gets returned in the case that web content initiates the navigation.
    /// </summary>
    public class BrowserAddressEventArgs : EventArgs
    {
        public string Url { get; set; }
    }

    public struct ContentLink
    {
        public string Url { get; }
        public string Replacement { get; }

        public ContentLink(string url, string replacement)
        {
            Url = url;
            Replacement = replacement;
        }

        /// <summary>
        /// Returns a copy with only some fields replaced. An omitted argument keeps the current
        /// value, while a supplied Param replaces it, even when that Param wraps null.
        /// </summary>
        public ContentLink Clone(Righthand.Immutable.Param<string>? url = null, Righthand.Immutable.Param<string>? replacement = null) => new ContentLink(
            url.HasValue ? url.Value.Value : Url,
            replacement.HasValue ? replacement.Value.Value : Replacement);
    }

    public class Credentials
    {
        public string Username { get; }
        public string Password { get; }
        public Language Language { get; }

        public Credentials(string username, string password, Language language)
        {
            Username = username;
            Password = password;
            Language = language;
        }
    }

    /// <summary>
    /// Recognises share links by an ordinal, case-sensitive prefix match against fixed Facebook,
    /// Pinterest, WhatsApp and mailto prefixes, checked in that order.
    /// </summary>
    public static class ExternalAppDeterminator
	{

		const string HttpFacebookPath = "http://www.facebook.com/sharer.php";
		const string HttpsFacebookPath = "https://www.facebook.com/sharer.php";
		const string FacebookDelimiter = "?u=";



		const string HttpPinterestPath = "http://pinterest.com/pin/create/link/";
		const string HttpsPinterestPath = "https://pinterest.com/pin/create/button/";
		const string PinterestDelimiter = "?";

		const string WhatsAppPath = "whatsapp://send?text=";

		const string MailtoPath = "mailto:?body=";

		public static ExternalAppShareData? CheckForExternalApp(string address)
		{
            if (string.IsNullOrWhiteSpace(address))
                return null;

            try
            {
                if (address.StartsWith(HttpFacebookPath, StringComparison.Ordinal) || address.StartsWith(HttpsFacebookPath, StringComparison.Ordinal))
                {
                    // ShareAddress is everything after the first "?u=", so any later query
                    // parameters stay attached to it.
                    var urlIdx = address.IndexOf(FacebookDelimiter);
                    return urlIdx >= 0
                        ? new ExternalAppShareData(ExternalApp.Facebook, address.Substring(urlIdx + FacebookDelimiter.Length), address, null)
                        : default(ExternalAppShareData?);
                }

                if (address.StartsWith(HttpPinterestPath, StringComparison.Ordinal) || address.StartsWith(HttpsPinterestPath, StringComparison.Ordinal))
                {
                    // Without a '?' there is no query to read, so the method returns before the
                    // address is handed to Flurl.
                    if (address.IndexOf(PinterestDelimiter) < 0)
                        return null;

                    Url url = new Url(address);
                    // A missing "url" or "media" parameter leaves ShareAddress or ImageUri null
                    // instead of rejecting the link.
                    string startUrl = (string)url.QueryParams.FirstOrDefault("url");
                    string imageUrl = (string)url.QueryParams.FirstOrDefault("media");

                    return new ExternalAppShareData(ExternalApp.Pinterest, startUrl, address, imageUrl);
                }

                if (address.StartsWith(WhatsAppPath, StringComparison.Ordinal))
                {
                    return new ExternalAppShareData(ExternalApp.Whatsapp, address.Substring(WhatsAppPath.Length),
                        address, null);
                }

                if (address.StartsWith(MailtoPath, StringComparison.Ordinal))
                {
                    return new ExternalAppShareData(ExternalApp.Email, address.Substring(MailtoPath.Length), address,
                        null);
                }
            }
            catch
            {
                // ignored
            }

            return null;
        }
	}

    public readonly struct ExternalAppShareData
    {
        public ExternalApp App { get; }
        public string ShareAddress { get; }
        public string OriginalUri { get; }
        public string ImageUri { get; }

        public ExternalAppShareData(ExternalApp app, string shareAddress, string originalUri, string imageUri)
        {
            App = app;
            ShareAddress = shareAddress;
            OriginalUri = originalUri;
            ImageUri = imageUri;
        }
    }

    public class FeatureVersionEventArgs : EventArgs
    {
        public int Version { get; }

        public FeatureVersionEventArgs(int version)
        {
            Version = version;
        }
    }

    /// <summary>
    /// Classifies app URLs that begin with Globals.RootUrl. Paths are compared after the root is
    /// cut off. Each French page is listed as its own "/fr"-prefixed entry instead of being derived
    /// from the German one.
    /// </summary>
    public static class MainSectionDeterminator
    {
        /// <summary>
        /// Candidate path prefixes indexed by (int)MainSection. The static constructor fills them,
        /// and the Shop and Scan slots stay null.
        /// </summary>
        public static readonly string[][] paths;

        /// <summary>
        /// Relative paths on which CanGoBack returns false. Lookups ignore case because the set is
        /// rebuilt with an ordinal ignore-case comparer. Only exact paths count, so
        /// "/profil/settings" is not blocked even though "/profil" is.
        /// </summary>
        public static readonly System.Collections.Immutable.ImmutableHashSet<string> notAllowedToGoBackPaths = System.Collections.Immutable.ImmutableHashSet<string>
            .Empty
            .Add("/profil/pluscard")
            .Add("/fr/profil/pluscard")
            .Add("/profil/pluscardpersonalcoupons")
            .Add("/fr/profil/pluscardpersonalcoupons")
            .Add("/")
            .Add("/fr")
            .Add("/filialsuche")
            .Add( "/fr/filialsuche")
            .Add("/profil")
            .Add("/profil/dashboard")
            .Add("/fr/profil")
            .Add("/login")
            .Add("/fr/login")
            .Add("/fr/profil/dashboard")
            .WithComparer(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The order in which AnalyzeUrl tries the sections; the first match wins. Vouchers and
        /// Pluscard come before Profile because their paths lie under "/profil". Otherwise
        /// "/profil/pluscard" would match the Profile candidate "/profil", since the next character
        /// is '/'.
        /// </summary>
        public static readonly MainSection[] MainSectionOrder = new MainSection[]
        {
            MainSection.Vouchers,
            MainSection.Pluscard,
            MainSection.Profile
        };

        static MainSectionDeterminator()
        {
            // The array is sized Profile + 1, which is 5 with the current enum. Profile must
            // therefore stay the highest section that gets an entry, or the assignments below go
            // out of range.
            paths = new string[(int)MainSection.Profile + 1][];

            paths[(int)MainSection.Vouchers] = new string[]
            {
                "/profil/pluscardpersonalcoupons",
                "/fr/profil/pluscardpersonalcoupons",
                "/profil/pluscardpersonalcoupondetail",
                "/fr/profil/pluscardpersonalcoupondetail"
            };

            paths[(int)MainSection.Pluscard] = new []
            {
                "/profil/pluscard",
                "/fr/profil/pluscard",
                "/profil/pluscard-bonus-detail",
                "/fr/profil/pluscard-bonus-detail"
            };

            paths[(int)MainSection.Profile] = new string[]
            {
                "/profil",
                "/fr/profil",
                "/service/profile",
                "/login",
                "/fr/login"
            };
        }

        /// <summary>
        /// Cuts off as many characters as Globals.RootUrl has and looks the remainder up in
        /// notAllowedToGoBackPaths; the prefix itself is never compared. Null, the bare root or
        /// anything shorter returns true. Example: root + "/fr/login" leaves "/fr/login", which is
        /// in the set, so the result is false.
        /// </summary>
        public static bool CanGoBack(string url)
        {
            if (url?.Length > Globals.RootUrl.Length)
            {
                var relativeUrl = url.Substring(Globals.RootUrl.Length);
                return !notAllowedToGoBackPaths.Contains(relativeUrl);
            }

            return true;
        }

        /// <summary>
        /// Analyzes an url and matches it to defined content pages
        /// </summary>
        /// <param name="url">the url to be inspected</param>
        /// <returns>null if the url is not matching, else the language and the section will be returned</returns>
        public static (Language language, MainSection section)? AnalyzeUrl(string url)
        {
            if (url == null || url.Length < Globals.RootUrl.Length)
            {
                return null;
            }

            // The root comparison ignores case, but the section paths below are matched ordinally,
            // so case-sensitively.
            if (!url.StartsWith(Globals.RootUrl, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            if (url.Contains("/a__nextjs"))
            {
                return null;
            }

            var relativeUrl = url.Substring(Globals.RootUrl.Length);
            // German and Shop are the defaults, kept when no language prefix or section path
            // matches.
            var ret = (language: Language.German, section: MainSection.Shop);

            // French needs "fr" as a whole first segment, so "/fr/…", "/fr?…" and "/fr" qualify
            // while "/fruit" does not. Example: root + "/fr/profil/pluscard-bonus-detail" gives
            // French and, through the Pluscard list, the Pluscard section.
            if (relativeUrl.StartsWith("/fr/") || relativeUrl.StartsWith("/fr?") || relativeUrl == "/fr")
            {
                ret.language = Language.French;
            }

            foreach (var sectionIndex in MainSectionOrder)
            {
                if (IsMatch(relativeUrl, paths[(int)sectionIndex]))
                {
                    ret.section = sectionIndex;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// True when some candidate equals relativeUrl or is followed in it by '/'.
        /// "/profil/pluscard/7" matches "/profil/pluscard". "/profil/pluscardx" and "/profil?tab=1"
        /// do not match "/profil", so a query string directly after the path prevents a match.
        /// </summary>
        public static bool IsMatch(string relativeUrl, string[] candidates)
        {
            foreach (var candidate in candidates)
            {
                if (relativeUrl.StartsWith(candidate, StringComparison.Ordinal))
                {
                    // now check, if it is an exact match, or only a substring match with a partial string
                    if (relativeUrl.Length == candidate.Length || relativeUrl[candidate.Length] == '/')
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True for an address ending in ".pdf" in any case, or one whose "type" query parameter
        /// equals "pdf" in any case. Blank input gives false. "…/doc.pdf?x=1" gives false, because
        /// it neither ends in ".pdf" nor carries type=pdf.
        /// </summary>
        public static bool IsPdf(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
                return false;

            if (url.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase))
                return true;

            Url u = new Url(url);
            return string.Equals(u.QueryParams.FirstOrDefault("type") as string, "pdf",
                StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Returns uri unchanged when Path.GetExtension finds an extension. Otherwise it returns
        /// the Flurl Path of uri followed by "." and extension, so any query string or fragment is
        /// dropped.
        /// </summary>
        public static string AddExtensionIfNecessary(string uri, string extension)
        {
            if (!string.IsNullOrEmpty(Path.GetExtension(uri)))
                return uri;

            Url url = new Url(uri);
            return url.Path + "." + extension;
        }
    }

    public class MessageDialogEventArgs : EventArgs
    {
        public string Title { get; }
        public string Body { get; }

        public MessageDialogEventArgs(string title, string body)
        {
            Title = title;
            Body = body;
        }
    }

    public class OfflineOperationChangeEventArgs : EventArgs
    {
        public string Message { get; }


        public OfflineOperationChangeEventArgs(string message)
        {
            Message = message;

        }

        /// <summary>
        /// Follows the same rule as ContentLink.Clone: an omitted argument keeps Message, and a
        /// supplied one replaces it, null included.
        /// </summary>
        public OfflineOperationChangeEventArgs Clone(Righthand.Immutable.Param<string>? message = null) => new OfflineOperationChangeEventArgs(
            message.HasValue ? message.Value.Value : Message);

        /// <summary>
        /// Equal only to an instance of exactly the same runtime type with an equal Message, so a
        /// subclass instance never equals a base instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType()) return false;
            var other = (OfflineOperationChangeEventArgs) obj;
            return Equals(Message, other.Message);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap around on overflow instead of throwing.
            unchecked
            {
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 37) + (Message != null ? Message.GetHashCode() : 0);
                return hashCode;
            }
        }
    }

    /// <summary>
    /// Mutable struct with public fields. Assigning it copies the struct, so changing a field on
    /// the copy leaves the original unchanged.
    /// </summary>
    public struct ProgressData
    {
        public string Title;
        public string Message;

        public ProgressData(string title, string message)
        {
            Title = title;
            Message = message;
        }
    }

    public static class Utils
    {
        public static bool HasUrlScheme(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;

            return url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                   url.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsAbsolute(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;

            return url.StartsWith("//");
        }
    }
}

namespace Jalnotec.Customer.Engine.Common
{
    /// <summary>
    /// Backed by ulong with values 1 to 5; no member has the value 0.
    /// </summary>
    public enum BugTrackingSeverityLevel : ulong
    {
        Low = 1,
        Medium = 2,
        High = 3,
        Critical = 4,
        Blocker = 5
    }
    public enum LoadResult
    {
        New,
        Existing,
        Failure
    }

    /// <summary>
    /// The numeric values index MainSectionDeterminator.paths, whose size is taken from Profile.
    /// Adding or reordering members must keep Profile the largest value that has paths.
    /// </summary>
    public enum MainSection
    {
        Pluscard,
        Vouchers,
        Shop,
        Scan,
        Profile
    }

    /// <summary>
    /// SettingsManagerCore.Language stores this as its integer value (French 0, German 1), so
    /// reordering the members changes how saved values are read back.
    /// </summary>
    public enum Language
    {
        French,
        German
    }


    public enum ExternalApp
    {
        Facebook,
        Pinterest,
        Whatsapp,
        Email,
        Telegram
    }

}

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    /// <summary>
    /// Subclasses supply raw storage through Load and Save and the typed get and save methods. This
    /// base class adds JSON objects and two named settings on top of them.
    /// </summary>
    public abstract class SettingsManagerCore // needs to stay abstract
    {
        protected abstract string Load(string key);
        protected abstract void Save(string key, string content);
        public abstract int GetInt(string key, int defaultValue);
        public abstract bool GetBool(string key, bool defaultValue);
        public abstract void SaveInt(string key, int value);
        public abstract void SaveBool(string key, bool value);

        /// <summary>
        /// Deserializes the stored string with camel-case property names. Returns default(T), which
        /// is null for reference types, when Load returns null or an empty string. It also returns
        /// default(T) when Load or deserialization throws, after logging the error under the
        /// "System" category.
        /// </summary>
        public T LoadSettings<T>(string key)
        {
            try
            {
                var content = Load(key);

                if (!string.IsNullOrEmpty(content))
                {
                    return JsonConvert.DeserializeObject<T>(content,
                        new JsonSerializerSettings
                        {
                            ContractResolver = new CamelCasePropertyNamesContractResolver()
                        });
                }
            }
            catch (Exception e)
            {
                logger.LogError().WithCategory("System").WithMessage("Failed to load settings").WithException(e).Commit();
            }

            return default(T);
        }

        /// <summary>
        /// Serializes with Newtonsoft defaults, without the camel-case resolver that LoadSettings
        /// uses. Any exception from serialization or from Save propagates to the caller.
        /// </summary>
        public void Save<T>(string key, T content)
        {
            var str = JsonConvert.SerializeObject(content);
            Save(key, str);
        }

        // setting Language does not "force" to refresh the contents, clients should do that themselves
        public Language? Language
        {
            get
            {
                // Reads the integer stored under "Language", with -1 meaning no value. A negative
                // or undefined number gives null. Example: 1 yields German, and 7 yields null.
                int result = GetInt("Language", -1);

                if (result >= 0 && Enum.IsDefined(typeof(Language), result))
                {
                    return (Language) result;
                }

                return null;
            }

            // null is stored as -1 so that the getter reads it back as null.
            set => SaveInt("Language", (int?) value ?? -1);
        }

        public bool IsTrackingAllowed
        {
            // Passes false as the default to GetBool.
            get => GetBool("IsTrackingAllowed", false);
            set => SaveBool("IsTrackingAllowed", value);
        }

        /// <summary>
        /// One logger shared by every instance and tagged with the class name; LoadSettings uses
        /// it.
        /// </summary>
        static readonly Jalnotec.Customer.Core.Logging.ILogger logger = new Jalnotec.Customer.Core.Logging.ClassLogger("SettingsManagerCore");
    }
}

namespace Jalnotec.Customer.Engine
{
    public static class SettingKey
    {
        public const string HasUpgradedToWK = "HasUpgradedToWK";
        public const string DidAskForLocation = "DidAskForLocation";
        public const string UserApprovedLocationTracking = "UserApprovedLocationTracking";
    }
}

namespace Jalnotec.Customer.Engine.Common.PushNotifications
{
    /// <summary>
    /// Base type for actions carried by push notifications. The protected constructor means only
    /// subclasses can be created.
    /// </summary>
    public abstract class PushNotificationAction
    {
        protected PushNotificationAction()
        {
        }
    }

    public class PushNotificationNavigateAction : PushNotificationAction
    {
        public string Url { get; }

        public PushNotificationNavigateAction(string url)
        {
            Url = url;
        }

        public override string ToString()
        {
            return $"Navigate to {Url}";
        }
    }
}

namespace Jalnotec.Customer.Engine.Services.Core
{
    public class IsTrackingAllowedEventArgs : EventArgs
    {
        public bool IsTrackingAllowed { get; }

        public IsTrackingAllowedEventArgs(bool isTrackingAllowed)
        {
            this.IsTrackingAllowed = isTrackingAllowed;
        }
    }
}

namespace Jalnotec.Customer.Engine.Services.Core
{
    /// <summary>
    /// Immutable record of one navigation. From is nullable, and Data defaults to null when no
    /// argument is passed.
    /// </summary>
    public class PageNavigatedEventArgs
    {
        public readonly NavigationPage? From;
        public readonly NavigationPage To;
        public readonly object Data;

        public PageNavigatedEventArgs(NavigationPage? from, NavigationPage to, object data = null)
        {
            this.From = from;
            this.To = to;
            this.Data = data;
        }
    }
}
