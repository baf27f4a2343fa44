using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.TalviTra.Actions;

internal static class SearchFieldOperators
{
    public static readonly FilterOperators[] NumberOperators = new[]
        {FilterOperators.Equal};

    public static readonly FilterOperators[] StringOperators = new[]
        {FilterOperators.Contains, FilterOperators.StartsWith};

    /// <summary>
    /// Every type other than Text and String, including any added later, gets the numeric operators.
    /// </summary>
    public static FilterOperators[] FromNodePropertyType(NodePropertyTypes nodeType)
    {
        return nodeType is NodePropertyTypes.Text or NodePropertyTypes.String ? StringOperators : NumberOperators;
    }
}
