/*
 * Settings records for search and lookup providers; index search adds its search views to the
 * shared MaxResults, while lookup settings stand apart and keep EmptyResultHandling settable after
 * creation.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Actions;

internal record SearchProviderSettings
{
    public int MaxResults { get; init; }
}

internal record IndexSearchProviderSettings : SearchProviderSettings
{
    public string[] SearchViews { get; init; }
}

internal record ObjectPropertyLookupProviderSettings
{
    public string LookupQuery { get; init; }
    public string DisplayValueFormat { get; init; }
    public string OutputValueFormat { get; init; }
    public EmptyResultHandlingOptions EmptyResultHandling { get; set; }
}
