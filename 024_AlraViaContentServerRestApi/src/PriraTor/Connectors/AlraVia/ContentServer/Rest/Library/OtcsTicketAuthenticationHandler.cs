/*
 * Supplies and caches an authentication ticket and attaches it to outgoing requests as a header.
 * GetTicketAsync calls the credentials client only while no ticket is cached, InvalidateAsync
 * clears the cache so that the next call authenticates again, and ApplyToRequest writes a given
 * ticket into a request.
 */
using System.Net.Http;
using AlraVia.ContentServer.Rest.Api.Clients;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library
{
    public class OtcsTicketAuthenticationHandler : IAuthenticationHandler
    {
        public const string OTCS_TICKET_HEADER = "OTCSTicket";

        private readonly CredentialsAuthenticationClient _client;

        private string _ticket;
        
        public OtcsTicketAuthenticationHandler(CredentialsAuthenticationClient client)
        {
            _client = client;
        }

        public async System.Threading.Tasks.Task<string> GetTicketAsync(System.Threading.CancellationToken cancellation_token)
        {
            if (_ticket == null)
            {
                var response = await _client.AuthenticateAsync(cancellation_token).ConfigureAwait(false);
                _ticket = response.Ticket;
            }
            return _ticket;
        }

        public bool CanBeInvalidated => true;

        public System.Threading.Tasks.Task InvalidateAsync(System.Threading.CancellationToken cancellation_token)
        {
            _ticket = null;
            return System.Threading.Tasks.Task.CompletedTask;
        }

        public void ApplyToRequest(HttpRequestMessage request, string ticket)
        {
            // Removing first keeps a single header value when a request is sent again with a new
            // ticket; TryAddWithoutValidation skips the header format checks.
            if (request.Headers.Contains(OTCS_TICKET_HEADER))
                request.Headers.Remove(OTCS_TICKET_HEADER);
            request.Headers.TryAddWithoutValidation(OTCS_TICKET_HEADER, ticket);
        }
    }
}
