/*
 * Fetches a cached file over HTTP and turns the status code into a GetFileResponse with result
 * New, Existing or Failure. All requests go through one HttpClient built on a handler from
 * systemManager. That handler gets the shared CookieContainer, so the profile cookie set through
 * ProfileCookie goes with each later request to Globals.RootUrl. The request is conditional when
 * the caller passes a known date or ETag, and a 302 reply causes one more attempt. Exceptions are
 * not thrown to the caller; they come back as Failure responses carrying the message.
 */
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Services.Abstract;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public class Downloader : IDownloader
    {
        private readonly HttpClient httpClient;
        private readonly CookieContainer cookieContainer = new CookieContainer();
        public Downloader(ISystemManager systemManager)
        {
            var baseHandler = systemManager.CreateMessageHandler(cookieContainer);
            httpClient = new HttpClient(baseHandler);
        }

        /// <summary>
        /// A null value is stored as an empty cookie named "profile" for the root URL.
        /// </summary>
        public string ProfileCookie { set { cookieContainer.Add(new Uri(Globals.RootUrl), new Cookie("profile", value ?? "")); } }

        public async Task<GetFileResponse> GetFileAsync(CachedFile file, HttpMethod method, HttpCompletionOption completionOption, string accept, string requestContent, string etag, CancellationToken ct)
        {
            // At most two attempts. Each 302 makes the loop send the same request to file.Url
            // again.
            for (int redirectCount = 0; redirectCount < 2; redirectCount++)
            {
                try
                {
                    // A new message is built on each pass, because HttpClient refuses to send the
                    // same HttpRequestMessage twice.
                    var request = new HttpRequestMessage(method, file.Url);

                    if (!string.IsNullOrWhiteSpace(accept)) request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(accept));
                    // With If-Modified-Since here and If-None-Match below, the server can reply
                    // 304 instead of resending the body.
                    if (file.Date != null) request.Headers.IfModifiedSince = file.Date;

                    if (!string.IsNullOrEmpty(requestContent))
                    {
                        // StringContent with no media type argument sends text/plain with charset
                        // utf-8.
                        request.Content = new StringContent(requestContent, Encoding.UTF8);
                    }

                    if (!string.IsNullOrEmpty(etag))
                    {
                        // Added without validation, so the stored ETag text is sent as it is,
                        // without being parsed.
                        request.Headers.TryAddWithoutValidation("If-None-Match", etag);
                    }

                    var response = await httpClient.SendAsync(request, completionOption, ct);
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.OK:
                            {
                                var content = response.Content;
                                // The stream is handed to the caller inside the response; nothing
                                // here disposes the response or the stream.
                                var network = await content.ReadAsStreamAsync();

                                var responseFile = new GetFileResponse(LoadResult.New,
                                                                       network,
                                                                       content.Headers.ContentType?.MediaType,
                                                                       response.Headers.Date,
                                                                       null,
                                                                       response.Headers.ETag?.Tag);

                                return responseFile;
                            }

                        case HttpStatusCode.NotModified:
                            {
                                // Tells the caller to keep its existing copy. Only the ETag is
                                // carried, in case it changed.
                                var responseFile = new GetFileResponse(LoadResult.Existing,
                                                                       null,
                                                                       null,
                                                                       null,
                                                                       null,
                                                                       response.Headers.ETag?.Tag);

                                return responseFile;
                            }

                        case HttpStatusCode.Found:
                            {
                                // Redirect
                                break;
                            }

                        // Every other status, including other redirects and 4xx or 5xx codes, ends
                        // as a failure, for example "Unsupported result code NotFound".
                        default:
                            {
                                var errorFile = new GetFileResponse(LoadResult.Failure,
                                                                    null,
                                                                    null,
                                                                    null,
                                                                    string.Format("Unsupported result code {0}", response.StatusCode));
                                return errorFile;
                            }
                    }
                }
                catch (Exception ex)
                {
                    // This also catches cancellation through ct, so a cancelled download returns a
                    // Failure result instead of throwing.
                    var errorFile = new GetFileResponse(LoadResult.Failure,
                                                        null,
                                                        null,
                                                        null,
                                                        "Exception message is " + ex.Message);
                    return errorFile;
                }
            }

            // fall through after 2 redirects
            {
                // Reached only after two 302 replies in a row.
                var errorFile = new GetFileResponse(LoadResult.Failure,
                                                    null,
                                                    null,
                                                    null,
                                                    "Too many redirects");
                return errorFile;
            }
        }
    }
}
