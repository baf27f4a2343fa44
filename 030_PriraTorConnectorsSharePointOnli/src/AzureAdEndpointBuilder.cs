/*
 * Builds the Azure AD v2.0 authorize and token endpoint URIs for one tenant, whose string form
 * becomes the tenant segment of each path.
 */
namespace PriraTor.Connectors.SharePointOnline;

internal class AzureAdEndpointBuilder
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
