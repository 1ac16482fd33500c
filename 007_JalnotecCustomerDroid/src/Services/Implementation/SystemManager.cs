/*
 * Creates the HTTP handler for the engine's clients, bound to the given cookie container so
 * requests send and store cookies there.
 */
using System.Net;
using System.Net.Http;
using Jalnotec.Customer.Engine.Services.Abstract;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class SystemManager : ISystemManager
    {
        public HttpMessageHandler CreateMessageHandler(CookieContainer cookieContainer)
            => new HttpClientHandler { CookieContainer = cookieContainer };
    }
}
