/*
 * Copies the token-endpoint settings of the OIDC options into the OAuth2 options used for token
 * requests. The grant type passes through unchanged, and client authentication is always set to
 * client secret whatever the input says.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

internal static class OAuth2AuthenticationOptionsMapper
{
    public static OAuth2AuthenticationOptions Map(OidcAuthenticationOptions options)
    {
        return new OAuth2AuthenticationOptions
        {
            ClientAuthenticationMethod = ClientAuthenticationMethods.ClientSecret,
            ClientId = options.ClientId,
            ClientSecret = options.ClientSecret,
            GrantType = options.GrantType,
            ReuseRefreshTokens = options.ReuseRefreshTokens,
            Scope = options.Scope,
            TokenEndpointUri = options.TokenEndpointUri,
            TokenEndpointAdditionalParameters = options.TokenEndpointAdditionalParameters,
        };
    }
}
