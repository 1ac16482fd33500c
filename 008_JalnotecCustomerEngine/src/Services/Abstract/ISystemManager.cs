using System.Net;
using System.Net.Http;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    public interface ISystemManager
    {
        /// <summary>
        /// The platform's HTTP handler, sharing the given cookie jar.
        /// </summary>
        HttpMessageHandler CreateMessageHandler(CookieContainer cookieContainer);
    }
}
