using System.Net.Http;
using AlraVia.ContentServer.Rest.Api.Clients;
using AlraVia.ContentServer.Rest.Api.Otds;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;

/// <summary>
/// Signs in at the directory server on first demand and sends its ticket to Content Server in the
/// OTDSTicket header until InvalidateAsync clears it; the next GetTicketAsync signs in again.
/// </summary>
public class OtdsTicketAuthenticationHandler : IAuthenticationHandler
{
    public const string OTDS_TICKET_HEADER = "OTDSTicket";

    private readonly OtdsAuthenticationClient _client;

    private string _ticket;

    public OtdsTicketAuthenticationHandler(OtdsAuthenticationClient client)
    {
        _client = client;
    }

    public async Task<string> GetTicketAsync(CancellationToken cancellation_token)
    {
        if (_ticket == null)
        {
            var response = await _client.AuthenticateAsync(cancellation_token).ConfigureAwait(false);
            _ticket = response.Ticket;
        }
        return _ticket;
    }

    public bool CanBeInvalidated => true;

    public Task InvalidateAsync(CancellationToken cancellation_token)
    {
        _ticket = null;
        return Task.CompletedTask;
    }

    public void ApplyToRequest(HttpRequestMessage request, string ticket)
    {
        request.Headers.Remove(OTDS_TICKET_HEADER);
        request.Headers.TryAddWithoutValidation(OTDS_TICKET_HEADER, ticket);
    }
}
