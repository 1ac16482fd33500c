/*
 * Builds site URLs from paths, inserting a "fr" segment when Globals.Language is French. For the
 * profile, card and voucher sections, MergeArguments returns the direct address when the cookie
 * manager reports a login. Otherwise it turns the current page into a login request that carries
 * the wanted path as targetURI. Login and registration pages are recognised by substring.
 */
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Services.Abstract;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public class AddressManager : IAddressManager
    {
        private readonly ICookieManager cookieManager;

        public AddressManager(ICookieManager cookieManager)
        {
            this.cookieManager = cookieManager;
        }

        public string CreateAddress(string address)
        {
            // Url.Combine joins the parts with single slashes. For French, "/profil" becomes
            // RootUrl/fr/profil, and otherwise RootUrl/profil.
            return Globals.Language == Language.French
                ? Flurl.Url.Combine(Globals.RootUrl, "fr", address)
                : Flurl.Url.Combine(Globals.RootUrl, address);
        }

        public string MergeArguments(string currentUrl, string address)
        {
            if(cookieManager.IsLoggedIn)
            {
                return CreateAddress(address);
            }
            // A missing current URL, or one outside the site, falls back to the root, so the login
            // query is only attached to a site URL.
            if(string.IsNullOrEmpty(currentUrl) || !currentUrl.StartsWith(Globals.RootUrl))
            {
                currentUrl = Globals.RootUrl;
            }
            var url = Flurl.Url.Parse(currentUrl);
            // isEncoded: true keeps the values as given. For a logged-out user on the root this
            // yields RootUrl?m=login&targetURI=/profil, with no French segment in the target.
            url.SetQueryParam("m", "login", isEncoded: true);
            url.SetQueryParam("targetURI", address, isEncoded: true);
            return url;
        }

        public string CreateAddress(string currentUrl, MainSection section)
        {
            switch (section)
            {
                case MainSection.Pluscard: return MergeArguments(currentUrl, "/profil/pluscard");
                case MainSection.Vouchers: return MergeArguments(currentUrl, "/profil/pluscardpersonalcoupons");
                case MainSection.Profile: return MergeArguments(currentUrl, "/profil");
                // Any other section goes straight to the localized root, without the login
                // redirect.
                default: return CreateAddress("/");
            }
        }

        public string GetProductUrl(string code)
        {
            // The code is appended to "?q=" as is, with no escaping in this method.
            return CreateAddress(Flurl.Url.Combine("suche", "?q=" + code));
        }

        public bool IsLogin(string address)
        {
            // Case-sensitive substring test anywhere in the address; a null address throws.
            return address.Contains("/login");
        }

        public bool IsRegistration(string address)
        {
            return address.Contains("/registration");
        }
    }
}
