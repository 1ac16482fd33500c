/*
 * Talks to the site over one HttpClient based at Globals.RootUrl, whose handler the system manager
 * builds from a private CookieContainer. GetCookie reads that container back for the root address.
 * RetrieveExternalIdAsync first puts the profile cookie into the container and then queries the
 * who-am-i endpoint with retries. MigrateSessionAsync posts to a session migration endpoint. Both
 * methods swallow failures and report them as false or null.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Services.Abstract;
using Newtonsoft.Json;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public class Communicator : ICommunicator
    {
        private readonly HttpClient httpClient;
        private readonly CookieContainer cookieContainer = new CookieContainer();
        private static readonly ILogger logger = new ClassLogger("Communicator");

        public Communicator(ISystemManager systemManager)
        {
            var handler = systemManager.CreateMessageHandler(cookieContainer);
            httpClient = new HttpClient(handler) { BaseAddress = new Uri(Globals.RootUrl) };
        }

        public async Task<bool> MigrateSessionAsync(CancellationToken ct)
        {
            try
            {
                // Posts with no body. A non-200 status, or any exception including malformed JSON,
                // ends in false.
                var response = await httpClient.PostAsync(Globals.RootUrl + "/service/login/MigrateSession", null);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var text = await response.Content.ReadAsStringAsync();
                    ImmutableArray<object> items = JsonConvert.DeserializeObject<ImmutableArray<object>>(text);
                    // Success means the body is a JSON array holding exactly one null: "[null]"
                    // gives true, while "[]" or "[0]" gives false.
                    return items.Length == 1 && items[0] == null;
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        public async Task<string> RetrieveExternalIdAsync(string profileCookie, CancellationToken ct)
        {
            // A null profile cookie is stored with an empty value, so the request still goes out.
            cookieContainer.Add(new Uri(Globals.RootUrl), new Cookie("profile", profileCookie ?? ""));
            // Up to three attempts. The first success returns the body at once. After failed
            // attempts one and two it waits 500 ms, so three failures spend about a second in
            // delays before returning null.
            for (int i = 0; i < 3; i++)
            {
                // A cancellation seen before an attempt, or during a wait, stops retrying and
                // falls through to the final error log and null.
                if (ct.IsCancellationRequested)
                {
                    break;
                }
                try
                {
                    return await httpClient.GetStringAsync($"/service/login/api/who-am-i");
                }
                catch (Exception e)
                {
                    logger
                        .LogError()
                        .WithException(e)
                        .WithMessage($"Retrieval of external id failed on loop {i}")
                        .Commit();
                }

                // There is no wait after the third attempt, since the loop ends there.
                if (i < 2)
                {
                    try
                    {
                        await Task.Delay(500, ct);
                    }
                    catch (OperationCanceledException)
                    {
                        break;
                    }
                }
            }
            logger
                .LogError()
                .WithMessage("Retrieval of external id failed")
                .Commit();
            return null;
        }

        public string GetCookie(string name)
        {
            // Uses an ordinal, case-sensitive name match. The first cookie with that name for the
            // base address wins, and a missing cookie gives null.
            return cookieContainer.GetCookies(httpClient.BaseAddress).Cast<Cookie>().Where(c => string.Equals(name, c.Name, StringComparison.Ordinal)).FirstOrDefault()?.Value;
        }
    }
}
