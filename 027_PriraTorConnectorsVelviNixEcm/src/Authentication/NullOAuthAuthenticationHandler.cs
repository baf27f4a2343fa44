/*
 * Stands in when no authentication applies: it yields a null access token, and invalidation does
 * nothing and completes at once.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library;

namespace PriraTor.Connectors.VelviNix.Ecm.Authentication;

internal class NullOAuthAuthenticationHandler : IOAuthAuthenticationHandler
{
    public bool CanBeInvalidated => false;

    public Task<string> GetAccessTokenAsync(CancellationToken cancellation_token)
    {
        return Task.FromResult((string)null);
    }

    public Task InvalidateAsync(CancellationToken cancellation_token)
    {
        return Task.CompletedTask;
    }
}
