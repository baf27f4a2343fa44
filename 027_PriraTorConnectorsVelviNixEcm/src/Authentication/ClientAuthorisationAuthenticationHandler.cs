/*
 * Supplies a bearer token taken from a caller-provided client authorisation object. It returns
 * whatever access token that object holds at the time, or null when it has no OAuth part, and it
 * cannot refresh or drop the token.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.VelviNix.Ecm.Authentication;

internal class ClientAuthorisationAuthenticationHandler : IOAuthAuthenticationHandler
{
    private readonly ClientAuthorisation _clientAuthorisation;

    public ClientAuthorisationAuthenticationHandler(ClientAuthorisation client_authorisation)
    {
        _clientAuthorisation = client_authorisation;
    }

    public bool CanBeInvalidated => false;

    public Task<string> GetAccessTokenAsync(CancellationToken cancellation_token)
    {
        return Task.FromResult(_clientAuthorisation.OAuth?.AccessToken);
    }

    /// <summary>
    /// Throws NotSupportedException, which matches CanBeInvalidated being false.
    /// </summary>
    public Task InvalidateAsync(CancellationToken cancellation_token)
    {
        throw new NotSupportedException();
    }
}
