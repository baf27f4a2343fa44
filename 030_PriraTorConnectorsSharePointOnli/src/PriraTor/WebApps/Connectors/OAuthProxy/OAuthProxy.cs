using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.WebApps.Connectors.OAuthProxy;

/// <summary>
/// Provides constant OAuth service proxy endpoints.
/// </summary>
internal static class OAuthProxyEndpoints
{
    /// <summary>
    /// Gets the authorisation endpoint.
    /// </summary>
    public static readonly Uri AuthoriseUri = new ("https://oauth.proxy.example/v1/authorise");

    /// <summary>
    /// Gets the oauth token callback endpoint.
    /// </summary>
    public static readonly Uri CallbackUri = new ("https://oauth.proxy.example/v1/oauth-callback");
}

/// <summary>
/// Provides extension helper methods for <see cref="OAuth2AuthorisationParameters"/> to proxy requests
/// through the PriraTor OAuth service.
/// </summary>
internal static class OAuthProxyExtensions
{
    /// <summary>
    /// Maps the OAUTH endpoint parameters to the OAUTH proxy service.
    /// </summary>
    /// <param name="options">The option.</param>
    /// <returns>The updated setting.</returns>
    public static OAuth2AuthorisationParameters MapToProxyService(this OAuth2AuthorisationParameters options)
    {
        // The proxy reads forward_to to learn the real provider endpoint, so it must be captured
        // before the endpoint is overwritten below.
        options.AuthorizationEndpointAdditionalParameters ??= new();
        options.AuthorizationEndpointAdditionalParameters["forward_to"] = options.AuthorizationEndpointUri.AbsoluteUri;

        // Swapping the endpoints after saving the original keeps the order safe; reversing these
        // steps would forward the proxy to itself.
        options.AuthorizationEndpointUri = OAuthProxyEndpoints.AuthoriseUri;
        options.AccessTokenRequestRedirectUri = OAuthProxyEndpoints.CallbackUri;
        
        return options;
    }
}
