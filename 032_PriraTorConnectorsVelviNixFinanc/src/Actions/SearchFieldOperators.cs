/*
 * Holds the operator lists shared by search field definitions, each created once and exposed
 * read-only so every field reuses the same instance.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

internal static class SearchFieldOperators
{
    public static IReadOnlyList<FilterOperators> ContainsOnly { get; } = [FilterOperators.Contains];

    public static IReadOnlyList<FilterOperators> EqualsOnly { get; } = [FilterOperators.Equals];

    /// <summary>
    /// AddTextField keeps this order for the operators that follow a field's default.
    /// </summary>
    public static IReadOnlyList<FilterOperators> TextOperators { get; } =
        [FilterOperators.Equals, FilterOperators.NotEqual, FilterOperators.StartsWith, FilterOperators.NotStartsWith];
}
