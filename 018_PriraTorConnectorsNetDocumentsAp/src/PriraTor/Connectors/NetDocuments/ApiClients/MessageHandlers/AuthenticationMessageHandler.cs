/*
 * Attaches a bearer token from the injected IAuthenticationHandler to every outgoing request. On a
 * 401 response it invalidates the token and resends the same request with a freshly fetched one.
 * Only one retry is made, so a second 401 goes back to the caller.
 */
using System.Net.Http.Headers;
using System.Net;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;

namespace PriraTor.Connectors.NetDocuments.ApiClients.MessageHandlers
{
    internal class AuthenticationMessageHandler : DelegatingHandler
    {
        private readonly IAuthenticationHandler _authenticationHandler;

        public AuthenticationMessageHandler(IAuthenticationHandler authentication_handler)
            : base()
        {
            _authenticationHandler = authentication_handler;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            var response = await SendAuthorisedAsync(request, cancellation_token).ConfigureAwait(false);

            // The retry happens only when the handler allows invalidation; otherwise the 401
            // response is returned as it is.
            if (response.StatusCode == HttpStatusCode.Unauthorized && _authenticationHandler.CanBeInvalidated)
            {
                await _authenticationHandler.InvalidateAsync(cancellation_token).ConfigureAwait(false);

                response.Dispose(); // Clean up the old response

                response = await SendAuthorisedAsync(request, cancellation_token).ConfigureAwait(false);
            }

            return response;
        }

        private async Task<HttpResponseMessage> SendAuthorisedAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            var token = await _authenticationHandler.GetAccessTokenAsync(cancellation_token).ConfigureAwait(false);
            // Setting the header replaces any Authorization value set earlier, which is what lets
            // the resend carry the new token on the same request object.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return await base.SendAsync(request, cancellation_token).ConfigureAwait(false);
        }
    }
}
