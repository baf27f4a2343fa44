/*
 * Rewrites OAuth2 parameters in place so the flow goes through the proxy. The real authorize
 * endpoint is kept in forward_to, and both endpoints are replaced by proxy addresses.
 */
#nullable enable

using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.WebApps.Connectors.OAuthProxy;

public static class OAuthProxyExtensions
{
    public static OAuth2AuthorisationParameters MapToProxyService(this OAuth2AuthorisationParameters options)
    {
        options.AuthorizationEndpointAdditionalParameters ??= new();
        // This must run before the endpoint is overwritten. A second call would set forward_to to
        // the proxy's own authorise address.
        options.AuthorizationEndpointAdditionalParameters["forward_to"] = options.AuthorizationEndpointUri.AbsoluteUri;
        options.AuthorizationEndpointUri = OAuthProxyEndpoints.AuthoriseUri;
        options.AccessTokenRequestRedirectUri = OAuthProxyEndpoints.CallbackUri;

        return options;
    }
}
