/*
 * Builds Azure AD v2.0 OAuth authorise and token endpoint URIs for one tenant, putting the
 * tenant's ToString text into the path right after the login host.
 */
using System;

namespace OneDriveGraph
{
    internal sealed class AzureAdEndpointBuilder
    {
        public AzureAdTenant Tenant { get; }

        public AzureAdEndpointBuilder(AzureAdTenant tenant)
        {
            Tenant = tenant;
        }

        public Uri GetAuthorisationEndpoint()
        {
            return new Uri($"https://login.microsoftonline.com/{Tenant}/oauth2/v2.0/authorize");
        }

        public Uri GetTokenEndpoint()
        {
            return new Uri($"https://login.microsoftonline.com/{Tenant}/oauth2/v2.0/token");
        }
    }
}
