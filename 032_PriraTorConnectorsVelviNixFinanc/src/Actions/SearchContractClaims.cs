/*
 * Exposes contract claims as a searchable type. It publishes a filter-expression setting and a
 * fixed set of search fields. At query time it parses the configured filter and joins it with the
 * user's query, then runs the combined element through the financials client. Returned claims
 * become nodes whose properties come from one shared mapping table. Field ids in both tables line
 * up, so a field searched by id is also shown under that id.
 */
using System.Globalization;
using PriraTor.Connectors.VelviNix.Financials.Common;
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Search.Parsing;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;
using ISearchElement = VelviNix.FinancialsApis.Search.ISearchElement<VelviNix.FinancialsApis.Search.SearchFields.ContractClaimSearchFields>;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

internal class SearchContractClaims : ISearchHandler<ContractClaimSearchFields, IContractClaimDetails>
{
    /// <summary>
    /// Key for both registering and reading the setting, so both places stay in step.
    /// </summary>
    private const string FilterExpression = "FilterExpression";

    /// <summary>
    /// Amount, date and number fields take only equality, while text fields take text operators.
    /// The same list publishes the fields and translates the user's query into typed search fields.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<ContractClaimSearchFields>> _searchFieldDefinitions = new SearchFieldDefinition<ContractClaimSearchFields>[]
    {
        new("ClaimAmountExclusive", "Amount Exclusive", SearchFieldOperators.EqualsOnly, ContractClaimSearchFields.ClaimAmountExclusive),
        new("ClaimAmountInclusive", "Amount Inclusive", SearchFieldOperators.EqualsOnly, ContractClaimSearchFields.ClaimAmountInclusive),
        new("ClaimDate", "Date", SearchFieldOperators.EqualsOnly, ContractClaimSearchFields.ClaimDate),
        new("ClaimDescription", "Description", SearchFieldOperators.TextOperators, ContractClaimSearchFields.ClaimDescription),
        new("ClaimNumber", "Number", SearchFieldOperators.EqualsOnly, ContractClaimSearchFields.ClaimNumber),
        new("ClaimReference", "Reference", SearchFieldOperators.TextOperators, ContractClaimSearchFields.ClaimReference),
        new("ContractNumber", "Contract Number", SearchFieldOperators.TextOperators, ContractClaimSearchFields.ContractNumber),
        new("ContractSystem", "Contract System", SearchFieldOperators.TextOperators, ContractClaimSearchFields.ContractSystem),
        new("StatusDescription", "Status Description", SearchFieldOperators.TextOperators, ContractClaimSearchFields.StatusDescription),
    };

    /// <summary>
    /// Numeric values are formatted with the invariant culture, so 1234.5 stays "1234.5" rather
    /// than "1234,5" under a comma-decimal culture.
    /// </summary>
    private IReadOnlyList<NodePropertyMapping> _nodePropertyMappings = new NodePropertyMapping[]
    {
        new("ClaimAmountExclusive", "Amount Exclusive", NodePropertyTypes.Number, x => x.ClaimAmountExclusive.ToString(CultureInfo.InvariantCulture)),
        new("ClaimAmountInclusive", "Amount Inclusive", NodePropertyTypes.Number, x => x.ClaimAmountInclusive.ToString(CultureInfo.InvariantCulture)),
        new("ClaimDate", "Date", NodePropertyTypes.String, x => x.ClaimDate),
        new("ClaimDescription", "Description", NodePropertyTypes.String, x => x.ClaimDescription),
        new("ClaimNumber", "Number", NodePropertyTypes.Number, x => x.ClaimNumber.ToString(CultureInfo.InvariantCulture)),
        new("ClaimReference", "Reference", NodePropertyTypes.String, x => x.ClaimReference),
        new("ContractNumber", "Contract Number", NodePropertyTypes.String, x => x.ContractNumber),
        new("ContractSystem", "Contract System", NodePropertyTypes.String, x => x.ContractSystem),
        new("StatusDescription", "Status Description", NodePropertyTypes.String, x => x.StatusDescription),
    };

    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        setting_definitions.AddTextSetting(FilterExpression, "Filter Expression", "The filter expression to use for the search");
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, ConnectionTypes connection_type,
        CancellationToken cancellationToken)
    {
        // Only one search type is offered, and every definition above becomes one of its fields.
        var searchType = new SearchType("ContractClaim", "Contract Claim");

        foreach (var field in _searchFieldDefinitions)
        {
            searchType.Fields.Add(new SearchField(field.Id, field.DisplayName, field.Operators, field.DefaultValue));
        }

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { searchType }));
    }

    public ISearchElement LoadSearchParams(ISettings settings, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery? search_query)
    {
        var searchExpressionCollection = new List<ISearchElement>();
        // A missing setting value becomes an empty string, so the parse below is skipped rather
        // than run on null.
        var searchExpressionValue = settings[FilterExpression].Value ?? "";

        if (!string.IsNullOrEmpty(searchExpressionValue))
        {
            var mapper = new SearchElementMapper<ContractClaimSearchFields>(new ContractClaimSearchElementFieldMapper());
            var parser = new SearchParser();
            // The parser builds a generic expression tree, and the mapper turns it into elements
            // over the contract claim search fields.
            var parsedExpression = parser.Parse(searchExpressionValue);
            searchExpressionCollection.Add(mapper.Map(parsedExpression));
        }
        // A null result is skipped below, so a search can rest on the setting filter alone.
        var querySearchExpression = search_query.ToSearchExpression<ContractClaimSearchFields>(_searchFieldDefinitions);

        if (querySearchExpression != null)
        {
            searchExpressionCollection.Add(querySearchExpression);
        }

        // Joining with And means a claim must meet both the configured filter and the user's query
        // when both are present.
        return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, searchExpressionCollection.ToArray());
    }

    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        // No settings affect request options, so every search uses the defaults.
        return new RequestOptions();
    }

    public IApiCollection<IContractClaimDetails> ExecuteSearchAsync(IContext context, IFinancialsClient client, ISearchElement search_expression,
        RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching Contract Claim list");
        // The client's collection is handed back without being enumerated here, so paging and
        // fetching happen as the caller reads it.
        return client.SearchContractClaimListAsync(search_expression, request_options);
    }

    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields, LocalisationHelper localisation)
    {
        // With no requested fields, every mapping is shown in table order.
        if (!display_fields.Any())
        {
            display_fields = _nodePropertyMappings.Select(x =>  x.Id ).ToArray();
        }
        foreach (var display_field in display_fields)
        {
            // Names match without regard to case. Unknown names are dropped, and a repeated name
            // yields a repeated property in the order requested.
            var mapper = _nodePropertyMappings.FirstOrDefault(x => x.Id.Equals(display_field, StringComparison.CurrentCultureIgnoreCase));
            if (mapper is not null)
            {
                yield return new NodeProperty(mapper.Id, mapper.DisplayName, mapper.Type);
            }
        }
    }

    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IContractClaimDetails> items, IEnumerable<NodeProperty> properties)
    {
        foreach (var claim in items)
        {
            // Each node first gets all mapped properties, then the extension adds further
            // properties taken from the claim.
            yield return MapSearchNode(claim).AppendAdditionalPropertiesFrom(claim);
        }
    }

    private SearchNode MapSearchNode(IContractClaimDetails claim)
    {
        // The claim number becomes the node id, for example 42 gives "42". ToDictionary throws on
        // a repeated key, so the mapping ids must stay unique.
        return new SearchNode
        {
            Id = claim.ClaimNumber.ToString(CultureInfo.InvariantCulture),
            Name = claim.ClaimDescription,
            Properties = _nodePropertyMappings.ToDictionary(x => x.Id, x => x.ValueGetter(claim))
        };
    }

    /// <summary>
    /// Pairs a field id and label with its display type and the function that reads its value as
    /// text.
    /// </summary>
    private record NodePropertyMapping(string Id, string DisplayName, NodePropertyTypes Type, Func<IContractClaimDetails, string> ValueGetter);
}
