/*
 * Supplies authentication tickets and applies them to requests; TicketAuthorisationHandler calls
 * InvalidateAsync after a 401 only when CanBeInvalidated is true.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace AlraVia.ContentServer.Rest.Api.Clients
{
    public interface IAuthenticationHandler
    {
        void ApplyToRequest(HttpRequestMessage request, string ticket);

        Task<string> GetTicketAsync(CancellationToken cancellation_token);

        bool CanBeInvalidated { get; }

        Task InvalidateAsync(CancellationToken cancellation_token);
    }
}
