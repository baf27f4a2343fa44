using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed partial class SearchODataEndpoint
{
    private sealed partial record SearchFieldDescriptor
    {
        /// <summary>
        /// The operators the search dialog offers for the field, by its type.
        /// </summary>
        private FilterOperators[] GetFilterOperators() => SearchFieldOperators.FromNodePropertyType(Type);
    }
}
