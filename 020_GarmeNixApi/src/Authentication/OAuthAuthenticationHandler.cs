using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using GarmeNix.Api.MessageHandlers;

namespace GarmeNix.Api.Authentication
{
    /// <summary>
    /// Uses OAuth 2.0 bearer token to authenticate an API request and handles <see cref="HttpStatusCode.Unauthorized"/>
    /// invalidations. When an API request returns Unauthorized the authentication handler is invalidated and the request
    /// replayed.
    /// </summary>
    public class OAuthAuthenticationHandler : AuthenticationHandler
    {
        /// <summary>
        /// Must be checked through CanBeInvalidated before InvalidateAsync is called, since the
        /// interface allows InvalidateAsync to throw NotSupportedException otherwise.
        /// </summary>
        private readonly IOAuthAuthenticationHandler _authenticationHandler;

        /// <summary>
        /// Initialises a new instance of an <see cref="OAuthAuthenticationHandler"/>.
        /// </summary>
        /// <param name="authenticationHandler">The <see cref="IOAuthAuthenticationHandler"/> used to retrieve OAuth 2.0 bearer tokens and perform invalidation, if able to.</param>
        public OAuthAuthenticationHandler(IOAuthAuthenticationHandler authenticationHandler)
        {
            _authenticationHandler = authenticationHandler;
        }

        /// <summary>
        /// Authorises and sends an <see cref="HttpRequestMessage"/> to a target web server and returns the <see cref="HttpResponseMessage"/>.
        /// </summary>
        /// <remarks>
        /// This method retrieves the <see cref="IOAuthAuthenticationHandler"/> OAuth 2.0 bearer token and sets the <see cref="HttpRequestMessage"/> authorisation header before sending the request.
        ///
        /// In the event that the response is Unauthorized and the authentication handler supports invalidation, it is invalidated and the request replayed. If the replayed
        /// request is then Unauthorized the response will be returned and <see cref="ExceptionHandler"/> will throw an
        /// <see cref="UnauthorizedApiException"/> exception.
        /// </remarks>
        /// <param name="request">An <see cref="HttpRequestMessage"/> which to send.</param>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for the request.</param>
        /// <returns>An <see cref="HttpResponseMessage"/> if sent successfully.</returns>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Only one replay is attempted: a second Unauthorized is returned as is, which avoids
            // looping while the token keeps being refused.
            var response = await SendAuthorisedAsync(request, cancellationToken).ConfigureAwait(false);

            // if we authenticated OAuth but were unauthorised and the authentication handler can be invalidated...
            // automatically invalidate and replay the request, else just return the unauthorised response and let
            // ExceptionHandler deal with it.
            if (response.StatusCode == HttpStatusCode.Unauthorized && _authenticationHandler.CanBeInvalidated)
            {
                // Invalidation must finish before the replay so that GetAccessTokenAsync fetches a
                // fresh token rather than the cached one refused by the server.
                await _authenticationHandler.InvalidateAsync(cancellationToken).ConfigureAwait(false);

                // The first response is disposed before being replaced, since only the replayed
                // response reaches the caller. The same request object is sent again with a new
                // Authorization header, so its content must be resendable.
                response.Dispose();
                response = await SendAuthorisedAsync(request, cancellationToken).ConfigureAwait(false);
            }

            return response;
        }

        private async Task<HttpResponseMessage> SendAuthorisedAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var token = await _authenticationHandler.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);

            // The header is overwritten on every send, so a replay replaces the rejected token
            // rather than adding a second one.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
