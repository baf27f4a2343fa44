/*
 * Builds the OAuth2 parameters for interactive user sign-in with the authorization code grant. The
 * tenant comes from AzureAdTenant.FromNameOrCommon applied to the configured tenant id. That value
 * picks the authorisation and token endpoints and is also sent as an extra "tenant" parameter to
 * each of them.
 */
using System.Collections.Generic;
using PriraTor.WebApps.Connectors.OAuthProxy;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace OneDriveGraph.Authentication;

internal sealed class AuthorizationCodeAuthenticationOptionsFactory
{
    private readonly ConnectionOptions _connectionOptions;

    public AuthorizationCodeAuthenticationOptionsFactory(ConnectionOptions connectionOptions)
    {
        _connectionOptions = connectionOptions;
    }

    /// <summary>
    /// User sign-in parameters for the authorization code flow, against the tenant's v2.0
    /// endpoints.
    /// </summary>
    public OAuth2AuthorisationParameters Create()
    {
        var tenant = AzureAdTenant.FromNameOrCommon(_connectionOptions.TenantId);
        var endpoints = new AzureAdEndpointBuilder(tenant);
        // "prompt=select_account" makes the sign-in page ask the user to pick an account. Body
        // client authentication sends the client id and secret in the token request body.
        var parameters = new OAuth2AuthorisationParameters
        {
            GrantType = OAuth2GrantTypes.AuthorizationCode,
            AuthorizationEndpointUri = endpoints.GetAuthorisationEndpoint(),
            AuthorizationEndpointAdditionalParameters = new Dictionary<string, string>
            {
                { "tenant", tenant },
                { "prompt", "select_account" }
            },
            TokenEndpointUri = endpoints.GetTokenEndpoint(),
            TokenEndpointAdditionalParameters = new Dictionary<string, string> { { "tenant", tenant } },
            ClientAuthenticationMethod = ClientAuthenticationMethods.Body,
            ClientId = _connectionOptions.ClientId,
            ClientSecret = _connectionOptions.ClientSecret,
            RedirectUri = _connectionOptions.RedirectUri,
            Scope = [AzureAppRegistration.DefaultScope]
        };

        // The inbuilt registration is the product's own application: its sign-in goes through the
        // proxy service.
        if (_connectionOptions.ClientId == AzureAppRegistration.ClientId)
        {
            parameters.MapToProxyService();
        }

        // The same parameters object is returned whether or not it was mapped to the proxy
        // service.
        return parameters;
    }
}
