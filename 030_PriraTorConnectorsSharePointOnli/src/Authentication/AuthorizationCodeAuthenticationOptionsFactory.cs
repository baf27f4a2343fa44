/*
 * Builds the authorisation-code OAuth2 parameters for a SharePoint Online connection from its
 * ConnectionSettings. The tenant picks the Azure AD authorisation and token endpoints, and the
 * site URL picks the delegated scopes. The client id, secret and redirect URI are copied from the
 * OAuth options. When the settings name the authorisation-code grant together with the shared
 * client identifier, the parameters are rerouted through the proxy service before they are
 * returned. Each Create call builds a new object from the current settings.
 */
using PriraTor.Connectors.SharePointOnline.Client;
using PriraTor.WebApps.Connectors.OAuthProxy;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.Connectors.SharePointOnline.Authentication
{
    /// <summary>
    /// Creates new instances of <see cref="OAuth2AuthorisationParameters"/>.
    /// This connector doesn't use the connector's abstraction of OAuth2 token management.
    /// It uses the SharePoint Online Client which handles that internally.
    /// </summary>
    internal class AuthorizationCodeAuthenticationOptionsFactory
    {
        private readonly ConnectionSettings _connectionSettings;

        public AuthorizationCodeAuthenticationOptionsFactory(ConnectionSettings connectionSettings)
        {
            _connectionSettings = connectionSettings;
        }

        public OAuth2AuthorisationParameters Create()
        {
            // One tenant value feeds the endpoint builder and the extra 'tenant' parameter on both
            // the authorisation and token requests, so they all point at the same directory.
            var tenant = AzureAdTenant.FromNameOrCommon(_connectionSettings.TenantId);
            var azureFactory = new AzureAdEndpointBuilder(tenant);

            var scopes = AzureAppRegistration.GetDelegatedScopes(_connectionSettings.SiteUrl);

            var parameters = new OAuth2AuthorisationParameters
            {
                GrantType = OAuth2GrantTypes.AuthorisationCode,
                AuthorizationEndpointUri = azureFactory.GetAuthorisationEndpoint(),
                AuthorizationEndpointAdditionalParameters = new Dictionary<string, string>()
                {
                    { "tenant", tenant },
                    { "prompt", "select_account" }
                },
                TokenEndpointUri = azureFactory.GetTokenEndpoint(),
                TokenEndpointAdditionalParameters = new Dictionary<string, string>()
                {
                    { "tenant", tenant }
                },
                ClientAuthenticationMethod = ClientAuthenticationMethods.HttpBasic,
                ClientId = _connectionSettings.OAuthOptions.ClientId,
                ClientSecret = _connectionSettings.OAuthOptions.ClientSecret,
                RedirectUri = _connectionSettings.OAuthOptions.RedirectUri,
                Scope = scopes
            };

            // Both conditions must hold. The grant type is read from the Authentication.OAuth2
            // enumeration on the settings, not from the Sdk type set above.
            if (_connectionSettings.OAuthOptions.GrantType == PriraTor.WebApps.Connectors.Authentication.OAuth2.OAuth2GrantTypes.AuthorisationCode
                && _connectionSettings.OAuthOptions.ClientId == "00000000-0000-0000-0000-000000000000")
            {
                // Connection to the common application identifier owned by WebApps, so use the proxy service for authentication.
                parameters.MapToProxyService();
            }

            // When the proxy mapping ran, the caller gets this same object as MapToProxyService
            // left it.
            return parameters;
        }
    }
}
