/*
 * Groups the settable values for an OAuth2 connection: site and redirect addresses, tenant, grant
 * type, and a client identity given by a secret or a certificate.
 */
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using System.Security.Cryptography.X509Certificates;

namespace SharePointGraph;

internal sealed record ConnectionOptions
{
    public string? SiteUrl { get; set; }    
    public string? TenantId { get; set; }
    public OAuth2GrantTypes GrantType { get; set; }
    public string? ClientId { get; set; }
    public string? ClientSecret { get; set; }    
    public X509Certificate2? Certificate { get; set; }
    public Uri? RedirectUri { get; set; }    
}
