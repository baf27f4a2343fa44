/*
 * Wraps the tenant segment used in Azure AD endpoint paths. A given name is used as is, while a
 * null or empty name falls back to the shared "common" instance. The implicit string conversion
 * and ToString both return the raw segment.
 */
#nullable enable

namespace SharePointGraph;

internal sealed class AzureAdTenant
{
    private AzureAdTenant(string tenant)
    {
        Tenant = tenant;
    }

    public string Tenant { get; }
    
    public static AzureAdTenant FromNameOrCommon(string? tenant)
    {
        if (!string.IsNullOrEmpty(tenant))
            return new AzureAdTenant(tenant);

        return Common;
    }
    
    public static readonly AzureAdTenant Common = new AzureAdTenant("common");
    
    public static readonly AzureAdTenant Organisations = new AzureAdTenant("organizations");
    
    public static readonly AzureAdTenant Consumers = new AzureAdTenant("consumers");

    public override string ToString() => Tenant;
    
    public static implicit operator string(AzureAdTenant tenant) => tenant.Tenant;
}
