/*
 * Holds the settings for a client-credentials token request: the token endpoint, client id and
 * secret, subject and SSL error handling. Each one is required at init, and the grant type is
 * fixed.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace GarmeNix.Authentication;

internal sealed class OidcAuthenticationOptions
{
    public OAuth2GrantTypes GrantType => OAuth2GrantTypes.ClientCredentialsFlow;

    public required Uri TokenEndpoint { get; init; }

    public required bool IgnoreSslCertificateErrors { get; init; }

    public required string ClientId { get; init; }

    public required string ClientSecret { get; init; }

    public required string Subject { get; init; }
}
