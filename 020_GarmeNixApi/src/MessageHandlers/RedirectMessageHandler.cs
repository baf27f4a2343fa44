/*
 * Follows 301, 302, 303 and 307 responses itself by resending the same request object to the
 * Location target. At each hop it disposes the previous response, rewrites the request's URI and
 * method, and sends again down the inner pipeline. The loop stops at the first response that is
 * not one of those codes or that has no Location header. Because the request is changed in place,
 * its URI, method and Authorization header end up as set by the last hop.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace GarmeNix.Api.MessageHandlers
{
    public class RedirectMessageHandler : DelegatingHandler
    {
        /// <summary>
        /// The check runs before each hop and uses greater-than, so eleven redirects are followed
        /// and the twelfth redirect response throws.
        /// </summary>
        private const int MaxRedirects = 10;
        private readonly ILogger _logger;

        public RedirectMessageHandler(ILogger logger)
        {
            _logger = logger;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            int redirectCount = 0;

            // Other status codes, including 308, are returned to the caller as they are.
            while (GetRedirectUriOrNull(response) is Uri redirectUri)
            {
                if (redirectCount > MaxRedirects)
                {
                    throw new Exception("Encountered too many HTTP redirects");
                }

                var redirectMethod = GetRedirectMethod(response);
                // The old response is disposed before the next send, because only the latest
                // response is returned.
                response.Dispose();
                response = await FollowRedirectAsync(request, redirectUri, redirectMethod, cancellationToken).ConfigureAwait(false);
                redirectCount++;
            }

            return response;
        }

        private async Task<HttpResponseMessage> FollowRedirectAsync(HttpRequestMessage request, Uri location, HttpMethod httpMethod, CancellationToken cancellationToken)
        {
            // Host comparison is case-sensitive and ignores port; a move to a different host, or
            // from https to http, drops the Authorization header for this and every later hop.
            if (!location.IsAbsoluteUri)
            {
                // A relative Location is resolved against the request's current URI, which after
                // earlier hops is the previous hop's target.
                location = new Uri(request.RequestUri, location);
            }

            if (!location.Host.Equals(request.RequestUri.Host) ||
                (request.RequestUri.Scheme == Uri.UriSchemeHttps && location.Scheme == Uri.UriSchemeHttp))
            {
                _logger.LogDebug("Clearing Authorization header");
                request.Headers.Authorization = null;
            }

            // Updating the request in place is what lets the host comparison on the next hop use
            // this hop's host.
            request.RequestUri = location;
            request.Method = httpMethod;

            _logger.LogInformation("Redirecting request to {HttpMethod} '{Location}'", httpMethod, location);

            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private static Uri GetRedirectUriOrNull(HttpResponseMessage response)
        {
            if (response.StatusCode == HttpStatusCode.Moved ||
                response.StatusCode == HttpStatusCode.Redirect ||
                response.StatusCode == HttpStatusCode.RedirectMethod ||
                response.StatusCode == HttpStatusCode.RedirectKeepVerb)
            {
                return response.Headers.Location;
            }

            return null;
        }

        /// <summary>
        /// 301, 302 and 303 switch to GET, while 307 keeps the method of the request that produced
        /// the response.
        /// </summary>
        private static HttpMethod GetRedirectMethod(HttpResponseMessage response)
        {
            if (response.StatusCode == HttpStatusCode.Moved ||
                response.StatusCode == HttpStatusCode.Redirect ||
                response.StatusCode == HttpStatusCode.RedirectMethod)
            {
                return HttpMethod.Get;
            }

            return response.RequestMessage.Method;
        }
    }
}
