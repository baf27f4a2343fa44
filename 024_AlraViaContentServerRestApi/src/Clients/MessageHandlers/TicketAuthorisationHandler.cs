/*
 * Adds an authentication ticket to each outgoing request. When the authentication handler allows
 * invalidation and the server answers 401, it invalidates the session once and resends the same
 * request with a newly fetched ticket.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace AlraVia.ContentServer.Rest.Api.Clients.MessageHandlers
{
    public class TicketAuthorisationHandler : DelegatingHandler
    {
        private readonly ILogger _logger;
        private readonly IAuthenticationHandler _authenticationHandler;

        public TicketAuthorisationHandler(ILogger logger, IAuthenticationHandler authentication_handler)
        {
            _logger = logger;
            _authenticationHandler = authentication_handler;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            var response = await SendWithAuthorisationAsync(request, cancellation_token).ConfigureAwait(false);

            // Only one retry is made per send; a second 401 goes back to the caller unchanged.
            if (_authenticationHandler.CanBeInvalidated && response.StatusCode == HttpStatusCode.Unauthorized)
            {
                _logger.LogInformation("Request was unauthorised, invalidating session");
                await _authenticationHandler.InvalidateAsync(cancellation_token).ConfigureAwait(false);
                // The failed response is disposed before resending so its connection and content
                // are released.
                response.Dispose();
                response = await SendWithAuthorisationAsync(request, cancellation_token).ConfigureAwait(false);
            }

            return response;
        }

        private async Task<HttpResponseMessage> SendWithAuthorisationAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            // A ticket is fetched on every send, so after InvalidateAsync the retry goes through
            // GetTicketAsync again.
            var ticket = await _authenticationHandler.GetTicketAsync(cancellation_token).ConfigureAwait(false);
            _authenticationHandler.ApplyToRequest(request, ticket);
            return await base.SendAsync(request, cancellation_token).ConfigureAwait(false);
        }
    }
}
