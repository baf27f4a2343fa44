/*
 * Holds the settings for an OpenID Connect login: the grant type, the authorization and token
 * endpoints with optional extra parameters, the redirect URI, the client identity and the scopes.
 * Type is fixed to OpenIdConnect. GrantType, TokenEndpointUri, ClientAuthenticationMethod and
 * ClientId must be set at construction. The token endpoint, client id and client secret cannot
 * change after initialisation.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Http.Authentication;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

/// <summary>
/// Provides options for configuration of OpenID Connect authentication.
/// </summary>
internal sealed class OidcAuthenticationOptions : IAuthenticationOptions
{
    public AuthenticationTypes Type => AuthenticationTypes.OpenIdConnect;
    public required OAuth2GrantTypes GrantType { get; set; }
    public Uri AuthorizationEndpointUri { get; set; }
    public Dictionary<string, string> AuthorizationEndpointAdditionalParameters { get; set; }
    public required Uri TokenEndpointUri { get; init; }
    public Dictionary<string, string> TokenEndpointAdditionalParameters { get; set; }
    public string RedirectUri { get; set; }
    public required ClientAuthenticationMethods ClientAuthenticationMethod { get; set; }
    public required string ClientId { get; init; }
    public string ClientSecret { get; init; }
    public IList<string> Scope { get; set; }
    public bool ReuseRefreshTokens { get; set; }
}
