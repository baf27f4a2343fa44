/*
 * Search handler for component charts that exposes six fixed fields, all equals-only, under one
 * search type. It converts the incoming query into a search expression over those fields and calls
 * the client's component chart list search with default request options. Each result becomes a
 * node keyed by Account and named by AccountName, with column values looked up by property id.
 * Properties.ALL, the field definitions and the two switch expressions share the same six names.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;
using PriraTor.Connectors.VelviNix.Financials.Localisation;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

internal class SearchComponentCharts : ISearchHandler<ComponentChartSearchFields, IComponentChartDetails>
{
    /// <summary>
    /// These ids serve both as NodeProperty ids and as the keys in GetItemPropertyValue. ALL is
    /// both the default column set and the filter for user-chosen display fields, and as a default
    /// HashSet it is case-sensitive, so "account" does not match.
    /// </summary>
    private class Properties
    {
        public const string ACCOUNT = "Account";
        public const string ACCOUNT_NAME = "AccountName";
        public const string ACCOUNT_NAME2 = "AccountName2";
        public const string CHART_NAME = "ChartName";
        public const string DATA_ENTRY_STATUS_CODE = "DataEntryStatusCode";
        public const string SHORT_NAME = "ShortName";

        public static readonly HashSet<string> ALL = new()
        {
            ACCOUNT,
            ACCOUNT_NAME,
            ACCOUNT_NAME2,
            CHART_NAME,
            DATA_ENTRY_STATUS_CODE,
            SHORT_NAME
        };
    }


    /// <summary>
    /// Each entry is published as a search field by GetSearchTypesAsync and is passed to
    /// SearchQueryConverter when the expression is built; every field allows only equality.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<ComponentChartSearchFields>> _searchFieldDefinitions = new[]
    {
        new SearchFieldDefinition<ComponentChartSearchFields>("Account", "Account", SearchFieldOperators.EqualsOnly, ComponentChartSearchFields.Account),
        new SearchFieldDefinition<ComponentChartSearchFields>("AccountName", "Account Name", SearchFieldOperators.EqualsOnly, ComponentChartSearchFields.AccountName),
        new SearchFieldDefinition<ComponentChartSearchFields>("AccountName2", "Account Name 2", SearchFieldOperators.EqualsOnly, ComponentChartSearchFields.AccountName2),
        new SearchFieldDefinition<ComponentChartSearchFields>("ChartName", "Chart Name", SearchFieldOperators.EqualsOnly, ComponentChartSearchFields.ChartName),
        new SearchFieldDefinition<ComponentChartSearchFields>("DataEntryStatusCode", "Data Entry Status Code", SearchFieldOperators.EqualsOnly, ComponentChartSearchFields.DataEntryStatusCode),
        new SearchFieldDefinition<ComponentChartSearchFields>("ShortName", "Short Name", SearchFieldOperators.EqualsOnly, ComponentChartSearchFields.ShortName)
    };

    /// <summary>
    /// This handler adds no settings of its own; Search still adds its display-field and
    /// results-limit settings.
    /// </summary>
    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, ConnectionTypes connection_type, CancellationToken cancellation_token)
    {
        // A single search type whose fields copy the id, display name, operators and default value
        // from each definition.
        SearchType type = new("ComponentChart", "Component Chart");

        foreach (SearchFieldDefinition<ComponentChartSearchFields> search_field in _searchFieldDefinitions)
        {
            type.Fields.Add(new SearchField(search_field.Id, search_field.DisplayName, search_field.Operators, search_field.DefaultValue));
        }

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Ok, new[] { type }));
    }

    public ISearchElement<ComponentChartSearchFields> LoadSearchParams(ISettings setting, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query)
    {
        // The expression depends only on the query and the six field definitions.
        return SearchQueryConverter.ToSearchExpression(search_query, _searchFieldDefinitions);
    }

    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        return new RequestOptions();
    }

    public IApiCollection<IComponentChartDetails> ExecuteSearchAsync(IContext context, IFinancialsClient client, ISearchElement<ComponentChartSearchFields> search_expression, RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching Component Chart list");
        return client.SearchComponentChartListAsync(search_expression, request_options);
    }

    /// <summary>
    /// Each item becomes a node whose Id is its Account and whose Name is its AccountName; when
    /// properties is null, the node's Properties stays null. AppendAdditionalPropertiesFrom then
    /// adds the item's extra properties, which correspond to the extra columns Search built from
    /// the results.
    /// </summary>
    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IComponentChartDetails> selected_items, IEnumerable<NodeProperty> properties)
    {
        SearchNodeList searchResults = new();
        foreach (IComponentChartDetails? item in selected_items)
        {
            SearchNode item_node = new()
            {
                Id = item.Account, Name = item.AccountName, Properties = properties?.ToDictionary(x => x.Id, x => GetItemPropertyValue(item, x.Id))
            };
            searchResults.Add(item_node.AppendAdditionalPropertiesFrom(item));
        }

        return searchResults;
    }

    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string>? display_fields, LocalisationHelper localisation)
    {
        List<string> displayFields = new();
        if (display_fields == null || !display_fields.Any())
        {
            displayFields.AddRange(Properties.ALL);
        }
        else
        {
            displayFields.AddRange(display_fields.Where(x => Properties.ALL.Contains(x)));
        }

        // Unknown names were already filtered out above, so the null branch only completes the
        // switch. For display fields "ChartName, Foo", only a ChartName column results; if none of
        // the listed names is known, no handler columns result, though Search may still add
        // matching additional columns.
        return displayFields.Select(property => property switch
                             {
                                 Properties.ACCOUNT => new NodeProperty(Properties.ACCOUNT, "Account", NodePropertyTypes.Text),
                                 Properties.ACCOUNT_NAME => new NodeProperty(Properties.ACCOUNT_NAME, "Account Name", NodePropertyTypes.Text),
                                 Properties.ACCOUNT_NAME2 => new NodeProperty(Properties.ACCOUNT_NAME2, "Account Name 2", NodePropertyTypes.Text),
                                 Properties.CHART_NAME => new NodeProperty(Properties.CHART_NAME, "Chart Name", NodePropertyTypes.Text),
                                 Properties.DATA_ENTRY_STATUS_CODE => new NodeProperty(Properties.DATA_ENTRY_STATUS_CODE, "Data Entry Status Code", NodePropertyTypes.Text),
                                 Properties.SHORT_NAME => new NodeProperty(Properties.SHORT_NAME, "Short Name", NodePropertyTypes.Text),
                                 _ => null
                             })
                             .Where(x => x != null)!;
    }

    /// <summary>
    /// Returns the item's raw value for a known id and null for any other id; every column is
    /// declared as text.
    /// </summary>
    private static string? GetItemPropertyValue(IComponentChartDetails chart_item, string property_name) =>
        property_name switch
        {
            Properties.ACCOUNT => chart_item.Account,
            Properties.ACCOUNT_NAME => chart_item.AccountName,
            Properties.ACCOUNT_NAME2 => chart_item.AccountName2,
            Properties.CHART_NAME => chart_item.ChartName,
            Properties.DATA_ENTRY_STATUS_CODE => chart_item.DataEntryStatusCode,
            Properties.SHORT_NAME => chart_item.ShortName,
            _ => null
        };
}
