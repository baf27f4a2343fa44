/*
 * Adapts an OAuth2 token handler to the IAuthenticationHandler interface, and pairs the API base
 * address with OAuth2 options in a configuration object. Token requests go to GetOrRenewTokenAsync
 * and invalidation goes to InvalidateTokenAsync, so the adapter keeps no token state of its own.
 */
using PriraTor.TalviTra.WebApi;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.TalviTra.Authentication;

public sealed class ClientConfiguration
{
    public required Uri ApiBaseUrl { get; init; }

    public required OAuth2AuthenticationOptions AuthenticationOptions { get; init; }
}

public class OAuthAuthenticationHandler : IAuthenticationHandler
{
    private readonly IOAuth2AuthenticationHandler _authenticationHandler;

    public OAuthAuthenticationHandler(IOAuth2AuthenticationHandler authenticationHandler)
    {
        _authenticationHandler = authenticationHandler;
    }

    public bool CanBeInvalidated => true;

    public async Task<string> GetAccessTokenAsync(CancellationToken cancellationToken)
    {
        var result = await _authenticationHandler.GetOrRenewTokenAsync(cancellationToken)
            .ConfigureAwait(false);

        // A null result from the handler yields a null token instead of an exception.
        return result?.AccessToken;
    }

    public Task InvalidateAsync(CancellationToken cancellationToken)
        => _authenticationHandler.InvalidateTokenAsync(cancellationToken);
}
