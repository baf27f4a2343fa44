/*
 * Wraps an Azure AD tenant identifier. It provides shared instances for the common, organizations
 * and consumers tenants and converts implicitly to the identifier string.
 */
namespace PriraTor.Connectors.SharePointOnline;

internal class AzureAdTenant
{
    public static readonly AzureAdTenant Common = new AzureAdTenant("common");
    public static readonly AzureAdTenant Organisations = new AzureAdTenant("organizations");
    public static readonly AzureAdTenant Consumers = new AzureAdTenant("consumers");

    private AzureAdTenant(string tenant)
    {
        Tenant = tenant;
    }

    public string Tenant { get; }

    public override string ToString()
    {
        return Tenant;
    }

    /// <summary>
    /// Null or empty input returns the shared Common instance, and any other value, even one of the
    /// well-known names, gets a new instance.
    /// </summary>
    public static AzureAdTenant FromNameOrCommon(string tenant)
    {
        if (string.IsNullOrEmpty(tenant))
            return Common;

        return new AzureAdTenant(tenant);
    }

    public static implicit operator string(AzureAdTenant tenant)
    {
        return tenant.Tenant;
    }
}
