/*
 * Builds OAuth2 client-credentials options for Microsoft Graph from the stored connection
 * settings. It resolves the Azure AD tenant and its token endpoint, and selects
 * secret-plus-certificate client authentication whenever a certificate is configured.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;

namespace SharePointGraph.Authentication;

internal sealed class ClientCredentialsAuthenticationOptionsFactory
{
   private readonly ConnectionOptions _connectionSettings;

   public ClientCredentialsAuthenticationOptionsFactory(ConnectionOptions connectionSettings)
   {
      _connectionSettings = connectionSettings;
   }

   public OAuth2AuthenticationOptions Create()
   {
      // The same resolved tenant feeds both the endpoint builder and the extra "tenant" token
      // parameter, so the two stay consistent.
      var tenant = AzureAdTenant.FromNameOrCommon(_connectionSettings.TenantId);
      var endpoints = new AzureAdEndpointBuilder(tenant);
      // The ".default" scope asks for the Graph permissions already granted to the application.
      return new OAuth2AuthenticationOptions
      {
         GrantType = OAuth2GrantTypes.ClientCredentials,
         TokenEndpointUri = endpoints.GetTokenEndpoint(),
         TokenEndpointAdditionalParameters = new Dictionary<string, string>
         {
            {"tenant", tenant}
         },
         ClientAuthenticationMethod = _connectionSettings.Certificate != null
            ? ClientAuthenticationMethods.ClientSecretAndCertificate
            : ClientAuthenticationMethods.ClientSecret,
         ClientId = _connectionSettings.ClientId,
         ClientSecret = _connectionSettings.ClientSecret,
         Certificate = _connectionSettings.Certificate,
         Scope = ["https://graph.microsoft.com/.default"]
      };
   }
}
