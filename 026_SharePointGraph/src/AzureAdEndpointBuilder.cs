/*
 * Builds the Azure AD OAuth2 v2.0 authorize and token endpoint addresses by inserting the tenant's
 * string form into each path.
 */
#nullable enable

namespace SharePointGraph;

internal sealed class AzureAdEndpointBuilder
{
    public AzureAdEndpointBuilder(AzureAdTenant tenant)
    {
        Tenant = tenant;
    }

    public AzureAdTenant Tenant { get; }

    public Uri GetAuthorisationEndpoint()
    {
        return new Uri($"https://login.microsoftonline.com/{Tenant}/oauth2/v2.0/authorize");
    }

    public Uri GetTokenEndpoint()
    {
        return new Uri($"https://login.microsoftonline.com/{Tenant}/oauth2/v2.0/token");
    }
}
