/*
 * Supplies access tokens and, when CanBeInvalidated is true, lets AuthenticationMessageHandler
 * invalidate a token before it retries an unauthorised request.
 */
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.NetDocuments.ApiClients
{
    public interface IAuthenticationHandler
    {
        Task<string> GetAccessTokenAsync(CancellationToken cancellation_token);

        bool CanBeInvalidated { get; }

        Task InvalidateAsync(CancellationToken cancellation_token);
    }
}
