/*
 * Adapts an OAuth2 token handler to the API's IOAuthAuthenticationHandler. Access token requests
 * get or renew a token through the wrapped handler, and invalidation is passed straight through to
 * it.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using GarmeNix.Api.Authentication;

namespace GarmeNix.Authentication;

internal class OidcAuthenticationHandlerAdapter(IOAuth2AuthenticationHandler authenticationHandler) : IOAuthAuthenticationHandler
{
    public bool CanBeInvalidated => true;

    public async Task<string> GetAccessTokenAsync(CancellationToken cancellationToken)
    {
        var token = await authenticationHandler.GetOrRenewTokenAsync(cancellationToken).ConfigureAwait(false);
        if (token == null)
        {
            return null;
        }

        // A token carrying an error code becomes an exception with the message "[code]
        // description". A null token returns null instead.
        if (!string.IsNullOrEmpty(token.ErrorCode))
        {
            throw new Exception($"[{token.ErrorCode}] {token.ErrorDescription}");
        }

        return token.AccessToken;
    }

    public Task InvalidateAsync(CancellationToken cancellationToken)
    {
        return authenticationHandler.InvalidateTokenAsync(cancellationToken);
    }
}
