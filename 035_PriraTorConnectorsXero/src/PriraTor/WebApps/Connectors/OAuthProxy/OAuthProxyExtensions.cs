/*
 * Reroutes OAuth2 parameters through the proxy: the real authorise endpoint moves into a
 * forward_to parameter, and proxy endpoints replace it.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.WebApps.Connectors.OAuthProxy;

internal static class OAuthProxyExtensions
{
    public static OAuth2AuthorisationParameters MapToProxyService(this OAuth2AuthorisationParameters options)
    {
        if (options.AuthorizationEndpointAdditionalParameters == null)
            options.AuthorizationEndpointAdditionalParameters = new();

        // This must read the endpoint before the next line overwrites it; a second call would
        // forward to the proxy itself.
        options.AuthorizationEndpointAdditionalParameters["forward_to"] = options.AuthorizationEndpointUri.AbsoluteUri;
        options.AuthorizationEndpointUri = OAuthProxyEndpoints.AuthoriseUri;
        options.AccessTokenRequestRedirectUri = OAuthProxyEndpoints.CallbackUri;
        return options;
    }
}
