/*
 * Builds client-credentials OAuth2 options for app-only SharePoint Online access from
 * ConnectionSettings. The tenant chooses the Azure AD token endpoint, the site URL chooses the
 * application scopes, and the configured certificate backs the client's proof of identity.
 * Settings without a certificate are rejected before any options are built.
 */
using PriraTor.Connectors.SharePointOnline.Client;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace PriraTor.Connectors.SharePointOnline.Authentication
{
    /// <summary>
    /// Creates new instances of <see cref="OAuth2AuthenticationOptions"/>.
    /// This connector doesn't use the connector's abstraction of OAuth2 token management.
    /// It uses the SharePoint Online Client which handles that internally.
    /// </summary>
    internal class ClientCredentialsAuthenticationOptionsFactory
    {
        private readonly ConnectionSettings _connectionSettings;

        public ClientCredentialsAuthenticationOptionsFactory(ConnectionSettings connectionSettings)
        {
            _connectionSettings = connectionSettings;
        }

        public OAuth2AuthenticationOptions Create()
        {
            var tenant = AzureAdTenant.FromNameOrCommon(_connectionSettings.TenantId);
            var azureFactory = new AzureAdEndpointBuilder(tenant);
            // A missing certificate throws ArgumentException and nothing is returned, even if a
            // client secret is configured.
            if (_connectionSettings.OAuthOptions.Certificate is null)
            {
                throw new ArgumentException(
                    "A valid certificate is required when using Client Credentials flow");
            }

            return new OAuth2AuthenticationOptions
            {
                GrantType = OAuth2GrantTypes.ClientCredentials,
                TokenEndpointUri = azureFactory.GetTokenEndpoint(),
                TokenEndpointAdditionalParameters = new Dictionary<string, string>()
                {
                    { "tenant", tenant}
                },
                ClientAuthenticationMethod = ClientAuthenticationMethods.PrivateKeyJwt,
                ClientId = _connectionSettings.OAuthOptions.ClientId,
                ClientSecret = _connectionSettings.OAuthOptions.ClientSecret,
                Certificate = _connectionSettings.OAuthOptions.Certificate,
                Scope = AzureAppRegistration.GetApplicationScopes(_connectionSettings.SiteUrl)
            };
        }
    }
}
