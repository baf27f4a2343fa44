/*
 * Hands back an access token that interactive authorisation already obtained. It holds no means to
 * refresh that token, so it reports that it cannot be invalidated and refuses any request to
 * invalidate it.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.Connectors.SharePointOnline.Client;

namespace PriraTor.Connectors.SharePointOnline.Authentication;

internal class ClientAuthorisationAuthenticationHandler : IOAuthAuthenticationHandler
{
    private readonly ClientAuthorisation _clientAuthorisation;

    public ClientAuthorisationAuthenticationHandler(ClientAuthorisation clientAuthorisation)
    {
        _clientAuthorisation = clientAuthorisation;
    }

    public bool CanBeInvalidated => false;

    public Task<string?> GetAccessTokenAsync(CancellationToken cancellationToken)
    {
        // Yields a null token when the authorisation carries no OAuth data.
        return Task.FromResult(_clientAuthorisation.OAuth?.AccessToken);
    }

    public Task InvalidateAsync(CancellationToken cancellationToken)
    {
        throw new NotSupportedException(); // Can not invalidate token, re-authorisation required.
    }
}
