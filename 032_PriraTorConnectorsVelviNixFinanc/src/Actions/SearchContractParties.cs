/*
 * Implements a contract-party search for the connector. It offers one search type whose ten text
 * fields come from _searchFieldDefinitions. It then builds a single API search element from a
 * configured filter expression and the caller's query, runs that element through the financials
 * client, and turns each returned record into a search node. LoadSearchParams must run before
 * ExecuteSearchAsync, because its result is the search_expression the client receives.
 * MakeSearchNodeProperties and MapSearchNode both read only _nodePropertyMappings, which uses the
 * same ten names as the field definitions.
 */
using PriraTor.Connectors.VelviNix.Financials.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Search.Parsing;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

internal class SearchContractParties : ISearchHandler<ContractPartySearchFields, IContractPartyDetails>
{
    /// <summary>
    /// The setting key is the constant's own name. AddSettingsDefinitions registers it and
    /// LoadSearchParams looks it up by it, so renaming the constant changes the stored key.
    /// </summary>
    private const string FilterExpression = nameof(FilterExpression);

    /// <summary>
    /// Each definition's Id is the nameof of a ContractPartySearchFields member, and every field
    /// allows only text operators. The list feeds both the advertised fields in GetSearchTypesAsync
    /// and the query conversion in LoadSearchParams, so a field added here becomes searchable in
    /// both places.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<ContractPartySearchFields>>
        _searchFieldDefinitions = new[]
        {
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.ContractNumber),
                "Contract Number",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.ContractNumber),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.ContractSystem),
                "Contract System",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.ContractSystem),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.Description),
                "Description",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.Description),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.MoreInformation),
                "More Information",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.MoreInformation),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.Party),
                "Party",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.Party),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.PartySystem),
                "Party System",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.PartySystem),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.StatusCode),
                "Status Code",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.StatusCode),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.StatusDescription),
                "Status Description",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.StatusDescription),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.SupplierAccountInternal),
                "Supplier Account Internal",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.SupplierAccountInternal),
            new SearchFieldDefinition<ContractPartySearchFields>(
                nameof(ContractPartySearchFields.SupplierLedgerCode),
                "Supplier Ledger Code",
                SearchFieldOperators.TextOperators,
                ContractPartySearchFields.SupplierLedgerCode)
        };
        
    /// <summary>
    /// Ids match the IContractPartyDetails property names. The list order is the default column
    /// order when no display fields are requested. Ids must stay unique, or the ToDictionary call
    /// in MapSearchNode throws.
    /// </summary>
    private IReadOnlyList<NodePropertyMapping> _nodePropertyMappings = new[]
    {
        new NodePropertyMapping(
            nameof(IContractPartyDetails.ContractNumber),
            "Contract Number",
            NodePropertyTypes.Text, x => x.ContractNumber),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.ContractSystem),
            "Contract System",
            NodePropertyTypes.Text, x => x.ContractSystem),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.Description),
            "Description",
            NodePropertyTypes.Text, x => x.Description),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.MoreInformation),
            "More Information",
            NodePropertyTypes.Text, x => x.MoreInformation),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.Party),
            "Party",
            NodePropertyTypes.Text, x => x.Party),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.PartySystem),
            "Party System",
            NodePropertyTypes.Text, x => x.PartySystem),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.StatusCode),
            "Status Code",
            NodePropertyTypes.Text, x => x.StatusCode),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.StatusDescription),
            "Status Description",
            NodePropertyTypes.Text, x => x.StatusDescription),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.SupplierAccountInternal),
            "Supplier Account Internal",
            NodePropertyTypes.Text, x => x.SupplierAccountInternal),
        new NodePropertyMapping(
            nameof(IContractPartyDetails.SupplierLedgerCode),
            "Supplier Ledger Code",
            NodePropertyTypes.Text, x => x.SupplierLedgerCode)
    };

    /// <summary>
    /// ValueGetter reads one text value from a result record, so every mapped property is a string.
    /// </summary>
    private record NodePropertyMapping(
        string Id,
        string DisplayName,
        NodePropertyTypes Type,
        Func<IContractPartyDetails, string> ValueGetter);

    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        setting_definitions.AddTextSetting(FilterExpression, "Filter Expression",
            "The filter expression to use for the search");
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync(
        IContext context,
        Localisation.LocalisationHelper localisation,
        ConnectionTypes connection_type,
        CancellationToken cancellationToken)
    {
        // Only one search type, "Contract", is returned, and all ten fields are attached to it.
        var contractsSearchType = new SearchType("Contract",
            "Contract",
            null);
        // Fields are added in definition order, so reordering the list reorders the fields callers
        // see.
        foreach (var field in _searchFieldDefinitions)
        {
            contractsSearchType.Fields.Add(new SearchField(
                field.Id,
                field.DisplayName,
                field.Operators,
                field.DefaultValue));
        }
            
        // The result is built synchronously and always reports Success.
        return Task.FromResult(
            new GetSearchTypesResult(StatusCodes.Success, new[]
            {
                contractsSearchType
            }));
    }

    public ISearchElement<ContractPartySearchFields> LoadSearchParams(
        ISettings settings,
        Localisation.LocalisationHelper localisation,
        ConnectionTypes connection_type,
        SearchQuery search_query)
    {
        // Collects at most two parts, the parsed filter setting and the converted query, before
        // they are combined.
        var elements = new List<ISearchElement<ContractPartySearchFields>>();

        var filterExpression = settings[FilterExpression].Value;
        // A null or empty filter setting adds nothing, so only the query constrains the search.
        if (!string.IsNullOrEmpty(filterExpression))
        {
            var parser = new SearchParser();
            var parsedExpression = parser.Parse(filterExpression);

            // The field mapper translates the parsed expression's generic field references into
            // ContractPartySearchFields values the API understands.
            var contractPartySearchElementFieldMapper =
                new SearchElementMapper<ContractPartySearchFields>(new ContractPartySearchElementFieldMapper());
            
            elements.Add(contractPartySearchElementFieldMapper.Map(parsedExpression));
        }

        // A null result means the query contributed nothing, and it is then left out of the
        // combination.
        var preLoadSearchExpression =
            SearchQueryConverter.ToSearchExpression(search_query, _searchFieldDefinitions);
        if (preLoadSearchExpression != null)
        {
            elements.Add(preLoadSearchExpression);
        }

        // The collected parts are joined with And. With both present, a record must satisfy the
        // configured filter and the user's query together.
        return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, elements.ToArray());
    }

    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        // No settings are read, so every search uses default request options.
        return new RequestOptions();
    }

    public IApiCollection<IContractPartyDetails> ExecuteSearchAsync(
        IContext context,
        IFinancialsClient client,
        ISearchElement<ContractPartySearchFields> search_expression,
        RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching Contract list");

        // The client's collection is returned directly without awaiting. Fetching happens when the
        // caller consumes it.
        return client.SearchContractPartyListAsync(
            search_expression,
            request_options
        );
    }

    public IEnumerable<NodeProperty> MakeSearchNodeProperties(
        IEnumerable<string> display_fields,
        Localisation.LocalisationHelper localisation)
    {
        // An empty request shows all ten properties in mapping order. Otherwise only the named
        // ones are shown, in the order requested.
        if (!display_fields.Any())
        {
            display_fields = _nodePropertyMappings.Select(x => x.Id).ToArray();
        }

        foreach (var display_field in display_fields)
        {
            // Matching ignores case under the current culture, so "partysystem" resolves to
            // PartySystem. An unknown name is skipped silently, and a repeated name yields a
            // repeated property.
            var field = _nodePropertyMappings
                .FirstOrDefault(x => x.Id.Equals(display_field, StringComparison.CurrentCultureIgnoreCase));

            if (field != null)
            {
                yield return new NodeProperty(field.Id, field.DisplayName, field.Type);
            }
        }
    }

    public IEnumerable<ISearchNode> MakeSearchNodes(
        IEnumerable<IContractPartyDetails> items,
        IEnumerable<NodeProperty> properties)
    {
        foreach (var contract in items)
        {
            // Each node is built from the fixed mappings, then extended with the record's
            // additional properties.
            yield return MapSearchNode(contract).AppendAdditionalPropertiesFrom(contract);
        }
    }

    private SearchNode MapSearchNode(IContractPartyDetails contract)
    {
        // The contract number becomes the node Id and the description its Name. Properties always
        // holds all ten mapped values, whatever display fields were chosen.
        return new SearchNode
        {
            Id = contract.ContractNumber,
            Name = contract.Description,
            Properties = _nodePropertyMappings.ToDictionary(x => x.Id, x => x.ValueGetter(contract))
        };
    }
}
