/*
 * Adapts an injected OAuth2 token handler to the connector's handler interface for the client
 * credentials grant. Tokens are fetched or renewed on demand, and invalidation is passed straight
 * through so that a later call obtains a fresh token.
 */
using PriraTor.Connectors.SharePointOnline.Client;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.SharePointOnline.Authentication;

internal class ClientCredentialsAuthenticationHandler : IOAuthAuthenticationHandler
{
    private readonly IOAuth2AuthenticationHandler _authenticationHandler;

    public ClientCredentialsAuthenticationHandler(IOAuth2AuthenticationHandler authentication_handler)
    {
        _authenticationHandler = authentication_handler;
    }

    public bool CanBeInvalidated => true;

    public async Task<string?> GetAccessTokenAsync(CancellationToken cancellation_token)
    {
        var token = await _authenticationHandler.GetOrRenewTokenAsync(cancellation_token)
            .ConfigureAwait(false);

        // If the handler returns no token, the access token is null.
        return token?.AccessToken;
    }

    public Task InvalidateAsync(CancellationToken cancellation_token)
    {
        return _authenticationHandler.InvalidateTokenAsync(cancellation_token);
    }
}
