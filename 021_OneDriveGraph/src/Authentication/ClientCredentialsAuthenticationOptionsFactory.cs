/*
 * Builds app-only OAuth2 options for the client credentials grant, with no redirect and no user
 * prompt. The tenant, its token endpoint and the extra "tenant" parameter are derived the same way
 * as for the authorization code grant.
 */
using System.Collections.Generic;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace OneDriveGraph.Authentication;

internal sealed class ClientCredentialsAuthenticationOptionsFactory
{
    private readonly ConnectionOptions _connectionOptions;

    public ClientCredentialsAuthenticationOptionsFactory(ConnectionOptions connectionOptions)
    {
        _connectionOptions = connectionOptions;
    }

    /// <summary>
    /// App-only sign-in: a client assertion signed with the certificate when there is one, else
    /// the client secret.
    /// </summary>
    public OAuth2AuthenticationOptions Create()
    {
        var tenant = AzureAdTenant.FromNameOrCommon(_connectionOptions.TenantId);
        var endpoints = new AzureAdEndpointBuilder(tenant);
        // Both the secret and the certificate are copied over whichever method is chosen; only a
        // non-null certificate switches the method to PrivateKeyJwt.
        return new OAuth2AuthenticationOptions
        {
            GrantType = OAuth2GrantTypes.ClientCredentials,
            TokenEndpointUri = endpoints.GetTokenEndpoint(),
            TokenEndpointAdditionalParameters = new Dictionary<string, string> { { "tenant", tenant } },
            ClientAuthenticationMethod = _connectionOptions.Certificate != null
                ? ClientAuthenticationMethods.PrivateKeyJwt
                : ClientAuthenticationMethods.ClientSecret,
            ClientId = _connectionOptions.ClientId,
            ClientSecret = _connectionOptions.ClientSecret,
            Certificate = _connectionOptions.Certificate,
            Scope = [AzureAppRegistration.DefaultScope]
        };
    }
}
