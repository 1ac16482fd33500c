/*
 * Contracts for session handling. ICookieManager derives the logged-in state, an external id and
 * an address key from the profile cookie. ICookieStore initialises, reads and flushes cookies.
 * ICommunicator migrates web sessions and looks up an external id for a profile cookie.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Common.PushNotifications;
using Jalnotec.Customer.Engine.Messages;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Core;
using Jalnotec.Customer.Engine.ViewModels;
using Flurl;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    // service to detect actual logged in state

    public interface ICookieManager
    {
        void BootUpdateState(bool isLoggedIn, string trackingId);

        Task HandleOfflineContentAsync(bool isLoggedIn, string profile);

        (bool loggedIn, string externalId, string addressKey) GetActualLoggedInState(string profile);

        void ProcessProfileCookie(string profile);

        bool IsLoggedIn { get; }
    }

    public interface ICookieStore
    {
        /// <summary>
        /// Asynchronous setup, while Flush is synchronous.
        /// </summary>
        Task InitAsync();

        Task<JalnotecCookie> GetProfileCookieAsync();

        Task EnsureAppCookieAsync();

        void Flush();
    }

    // service to migrate web sessions
    public interface ICommunicator
    {
        /// <summary>
        /// Reports the migration outcome as a bool and can be cancelled through ct.
        /// </summary>
        Task<bool> MigrateSessionAsync(System.Threading.CancellationToken ct);

        Task<string> RetrieveExternalIdAsync(string profileCookie, System.Threading.CancellationToken ct);
    }
}
