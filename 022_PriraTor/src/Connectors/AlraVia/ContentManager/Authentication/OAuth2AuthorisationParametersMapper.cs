/*
 * Builds the OAuth2 authorisation parameters from the OIDC options, covering both the
 * authorization and token endpoints. Client authentication is fixed to client secret, and the
 * grant type is converted through OAuth2GrantTypesMapper. A null or empty redirect URI becomes
 * null; any other value must parse as an absolute Uri, or the Uri constructor throws
 * UriFormatException.
 */
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

internal static class OAuth2AuthorisationParametersMapper
{
    public static OAuth2AuthorisationParameters Map(OidcAuthenticationOptions options)
    {
        return new OAuth2AuthorisationParameters
        {
            AuthorizationEndpointUri = options.AuthorizationEndpointUri,
            AuthorizationEndpointAdditionalParameters = options.AuthorizationEndpointAdditionalParameters,
            ClientAuthenticationMethod = ClientAuthenticationMethods.ClientSecret,
            ClientId = options.ClientId,
            ClientSecret = options.ClientSecret,
            GrantType = OAuth2GrantTypesMapper.Map(options.GrantType),
            RedirectUri = !string.IsNullOrEmpty(options.RedirectUri) ? new Uri(options.RedirectUri) : null,
            Scope = options.Scope,
            TokenEndpointUri = options.TokenEndpointUri,
            TokenEndpointAdditionalParameters = options.TokenEndpointAdditionalParameters,
        };
    }
}
