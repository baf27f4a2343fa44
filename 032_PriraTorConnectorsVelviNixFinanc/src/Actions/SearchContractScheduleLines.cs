/*
 * Exposes contract schedule lines from the financials API as a searchable node type, with a fixed
 * list of search fields and an optional filter expression setting. LoadSearchParams builds the
 * search. It combines the parsed filter setting with criteria converted from the incoming query.
 * ExecuteSearchAsync then passes that expression to the client. The results are turned into nodes
 * by MakeSearchNodes. The _searchFieldDefinitions list feeds both GetSearchTypesAsync and query
 * conversion. The _nodePropertyMappings list feeds both MakeSearchNodeProperties and the per-node
 * property dictionary, so a field added to one path usually needs adding to the matching list.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using PriraTor.Connectors.VelviNix.Financials.Common;
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Search.Parsing;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

/// <summary>
/// The handler keeps no per-call state. Its two readonly-style lists are built once per instance
/// and only read afterwards, so one instance can serve repeated calls.
/// </summary>
internal class SearchContractScheduleLines : ISearchHandler<ContractScheduleLineSearchFields, IContractScheduleLineDetails>
{
    // Setting Values
    private const string FilterExpression = "FilterExpression";

    /// <summary>
    /// Each entry pairs a field id and display name with its allowed operators and its enum member.
    /// Version, schedule, line and amount fields accept only equality, while text fields get the
    /// full text operator set. The same list is advertised in GetSearchTypesAsync and handed to
    /// SearchQueryConverter in LoadSearchParams, so the two stay in step automatically.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<ContractScheduleLineSearchFields>>
        _searchFieldDefinitions =
            new SearchFieldDefinition<ContractScheduleLineSearchFields>[]
            {
                new("ContractSystem", "ContractSystem", SearchFieldOperators.TextOperators,
                    ContractScheduleLineSearchFields.ContractSystem),
                new("ContractNumber", "ContractNumber", SearchFieldOperators.TextOperators,
                    ContractScheduleLineSearchFields.ContractNumber),
                new("ContractVersion", "ContractVersion", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.ContractVersion),
                new("ContractScheduleNumber", "ContractScheduleNumber", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.ContractScheduleNumber),
                new("ContractScheduleLineNumber", "ContractScheduleLineNumber", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.ContractScheduleLineNumber),
                new("Description", "Description", SearchFieldOperators.TextOperators,
                    ContractScheduleLineSearchFields.Description),
                new("Reference", "Reference", SearchFieldOperators.TextOperators,
                    ContractScheduleLineSearchFields.Reference),
                new("Status", "Status", SearchFieldOperators.TextOperators,
                    ContractScheduleLineSearchFields.Status),
                new("RateCode", "RateCode", SearchFieldOperators.TextOperators,
                    ContractScheduleLineSearchFields.RateCode),
                new("OutstandingInvoiceAmountInclusive", "OutstandingInvoiceAmountInclusive",
                    SearchFieldOperators.EqualsOnly, ContractScheduleLineSearchFields.OutstandingInvoiceAmountInclusive),
                new("OutstandingInvoiceAmountExclusive", "OutstandingInvoiceAmountExclusive",
                    SearchFieldOperators.EqualsOnly, ContractScheduleLineSearchFields.OutstandingInvoiceAmountExclusive),
                new("ScheduleAmountInclusive", "ScheduleAmountInclusive", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.ScheduleAmountInclusive),
                new("ScheduleAmountExclusive", "ScheduleAmountExclusive", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.ScheduleAmountExclusive),
                new("UnitAmountInclusive", "UnitAmountInclusive", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.UnitAmountInclusive),
                new("UnitAmountExclusive", "UnitAmountExclusive", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.UnitAmountExclusive),
                new("ClaimAmountInclusive", "ClaimAmountInclusive", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.ClaimAmountInclusive),
                new("ClaimAmountExclusive", "ClaimAmountExclusive", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.ClaimAmountExclusive),
                new("InvoiceAmountInclusive", "InvoiceAmountInclusive", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.InvoiceAmountInclusive),
                new("InvoiceAmountExclusive", "InvoiceAmountExclusive", SearchFieldOperators.EqualsOnly,
                    ContractScheduleLineSearchFields.InvoiceAmountExclusive),
                new("LineType", "LineType", SearchFieldOperators.TextOperators,
                    ContractScheduleLineSearchFields.LineType),
                new("LineTypeCode", "LineTypeCode", SearchFieldOperators.TextOperators,
                    ContractScheduleLineSearchFields.LineTypeCode)
            };

    /// <summary>
    ///     Show the available node properties when a search is not configured and the search node type is learnt
    /// </summary>
    /// <see cref="ISearchHandler{TField,TObject}" />
    private IReadOnlyList<NodePropertyMapping> _nodePropertyMappings =
        new NodePropertyMapping[]
        {
            new("ContractSystem", "Contract System", NodePropertyTypes.VarText, x => x.ContractSystem),
            new("ContractNumber", "Contract Number", NodePropertyTypes.VarText, x => x.ContractNumber),
            new("ContractVersion", "Contract Version", NodePropertyTypes.VarText,
                x => x.ContractVersion.ToString(CultureInfo.InvariantCulture)),
            new("ContractScheduleNumber", "Contract Schedule Number", NodePropertyTypes.VarText,
                x => x.ContractScheduleNumber.ToString(CultureInfo.InvariantCulture)),
            new("ContractScheduleLineNumber", "Contract Schedule Line Number", NodePropertyTypes.VarText,
                x => x.ContractScheduleLineNumber.ToString(CultureInfo.InvariantCulture)),
            new("Description", "Description", NodePropertyTypes.VarText, x => x.Description),
            new("Reference", "Reference", NodePropertyTypes.VarText, x => x.Reference),
            new("Status", "Status", NodePropertyTypes.VarText, x => x.Status),
            new("RateCode", "Rate Code", NodePropertyTypes.VarText, x => x.RateCode),
            new("OutstandingInvoiceAmountInclusive", "Outstanding Invoice Amount Inclusive", NodePropertyTypes.VarText,
                x => x.OutstandingInvoiceAmountInclusive.ToString(CultureInfo.InvariantCulture)),
            new("OutstandingInvoiceAmountExclusive", "Outstanding Invoice Amount Exclusive", NodePropertyTypes.VarText,
                x => x.OutstandingInvoiceAmountExclusive.ToString(CultureInfo.InvariantCulture)),
            new("ScheduleAmountInclusive", "Schedule Amount Inclusive", NodePropertyTypes.VarText,
                x => x.ScheduleAmountInclusive.ToString(CultureInfo.InvariantCulture)),
            new("ScheduleAmountExclusive", "Schedule Amount Exclusive", NodePropertyTypes.VarText,
                x => x.ScheduleAmountExclusive.ToString(CultureInfo.InvariantCulture)),
            new("UnitAmountInclusive", "Unit Amount Inclusive", NodePropertyTypes.VarText,
                x => x.UnitAmountInclusive.ToString(CultureInfo.InvariantCulture)),
            new("UnitAmountExclusive", "Unit Amount Exclusive", NodePropertyTypes.VarText,
                x => x.UnitAmountExclusive.ToString(CultureInfo.InvariantCulture)),
            new("ClaimAmountInclusive", "Claim Amount Inclusive", NodePropertyTypes.VarText,
                x => x.ClaimAmountInclusive.ToString(CultureInfo.InvariantCulture)),
            new("ClaimAmountExclusive", "Claim Amount Exclusive", NodePropertyTypes.VarText,
                x => x.ClaimAmountExclusive.ToString(CultureInfo.InvariantCulture)),
            new("InvoiceAmountInclusive", "Invoice Amount Inclusive", NodePropertyTypes.VarText,
                x => x.InvoiceAmountInclusive.ToString(CultureInfo.InvariantCulture)),
            new("InvoiceAmountExclusive", "Invoice Amount Exclusive", NodePropertyTypes.VarText,
                x => x.InvoiceAmountExclusive.ToString(CultureInfo.InvariantCulture)),
            new("LineType", "Line Type", NodePropertyTypes.VarText, x => x.LineType),
            new("LineTypeCode", "Line Type Code", NodePropertyTypes.VarText, x => x.LineTypeCode)
        };


    /// <see cref="ISearchHandler{TField,TObject}" />
    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        // The key registered here is the same constant LoadSearchParams reads back. Renaming one
        // without the other would make the filter setting silently unread.
        setting_definitions.AddTextSetting(FilterExpression, "Filter Expression", "The filter expression to use for the search");
    }

    /// <see cref="ISearchHandler{TField,TObject}" />
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation,
        ConnectionTypes connection_type, CancellationToken cancellationToken)
    {
        // Only one search type is returned. Its id is what identifies this node type to callers.
        var resultTypes = new SearchType("ContractScheduleLine", "Contract Schedule Line");
        // Fields are added in declaration order, carrying each definition's operators and default
        // value unchanged.
        foreach (var searchFieldDefinition in _searchFieldDefinitions)
            resultTypes.Fields.Add(new SearchField(searchFieldDefinition.Id, searchFieldDefinition.DisplayName,
                searchFieldDefinition.Operators, searchFieldDefinition.DefaultValue));
        // No I/O happens here, so a completed task is returned. The status is always Success.
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { resultTypes }));
    }

    /// <see cref="ISearchHandler{TField,TObject}" />
    public ISearchElement<ContractScheduleLineSearchFields> LoadSearchParams(ISettings settings,
        LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query)
    {
        // This list holds at most two parts: the configured filter and the converted query.
        var searchParams = new List<ISearchElement<ContractScheduleLineSearchFields>>();

        // A null or empty setting value skips the parse step entirely, leaving only the query
        // criteria.
        var filterExpression = settings[FilterExpression].Value;
        if (!string.IsNullOrEmpty(filterExpression))
        {
            // The mapper translates parsed field names into ContractScheduleLineSearchFields
            // members using the field mapper for this type.
            var mapper = new SearchElementMapper<ContractScheduleLineSearchFields>(new ContractScheduleLineSearchElementFieldMapper());
            // The filter text is parsed first into an element tree. The mapper then turns that
            // tree into a typed search element, so malformed text fails at this step.
            var xmlElement = new SearchParser().Parse(filterExpression);
            searchParams.Add(mapper.Map(xmlElement));
        }

        // The interactive query is converted against the same field definitions that were
        // advertised. A null result means the query carried no usable criteria.
        var searchExpression = SearchQueryConverter.ToSearchExpression(search_query, _searchFieldDefinitions);

        // Skipping null keeps Reduce from receiving an empty element.
        if (searchExpression is not null) searchParams.Add(searchExpression);

        // Both parts are combined with And. For example, a filter setting on Status plus a query
        // on ContractNumber returns only lines matching both. With a single part, that part alone
        // is passed to Reduce.
        return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, searchParams.ToArray());
    }

    /// <see cref="ISearchHandler{TField,TObject}" />
    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        // Settings are not consulted here. Every search uses default request options.
        return new RequestOptions();
    }

    /// <see cref="ISearchHandler{TField,TObject}" />
    public IApiCollection<IContractScheduleLineDetails> ExecuteSearchAsync(IContext context, IFinancialsClient client,
        ISearchElement<ContractScheduleLineSearchFields> search_expression, RequestOptions request_options)
    {
        // A log line is written before the call, so it appears even if the client call fails.
        context.Logger.LogInformation("Searching Contract Schedule Line list");
        // The client's collection is returned directly without awaiting. Fetching the results
        // happens when the caller consumes the collection.
        return client.SearchContractScheduleLineListAsync(search_expression, request_options);
    }

    /// <see cref="ISearchHandler{TField,TObject}" />
    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields,
        LocalisationHelper localisation)
    {
        // When no display fields are requested, every mapped property id is used, in the order the
        // mappings are declared. The array also avoids enumerating a lazy source twice.
        if (!display_fields.Any()) display_fields = _nodePropertyMappings.Select(x => x.Id).ToArray();

        // Output follows the caller's field order, not the mapping order.
        foreach (var display_field in display_fields)
        {
            // Matching ignores case using the current culture. For example, "ratecode" matches the
            // "RateCode" mapping, and the first matching mapping wins.
            var item = _nodePropertyMappings.FirstOrDefault(x =>
                x.Id.Equals(display_field, StringComparison.CurrentCultureIgnoreCase));
            // Names with no mapping are dropped silently, so fewer properties than requested may
            // be returned.
            if (item is not null) yield return new NodeProperty(item.Id, item.DisplayName, item.Type);
        }
    }

    /// <see cref="ISearchHandler{TField,TObject}" />
    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IContractScheduleLineDetails> items,
        IEnumerable<NodeProperty> properties)
    {
        // Mapping is lazy. Each line is converted only as the caller enumerates, and
        // AppendAdditionalPropertiesFrom is then applied to the node built from the same line.
        foreach (var line in items) yield return MapSearchNode(line).AppendAdditionalPropertiesFrom(line);
    }

    /// <summary>
    /// Every mapping produces a string. Numeric values are formatted with the invariant culture so
    /// they do not change with the server locale.
    /// </summary>
    private record NodePropertyMapping(string Id, string DisplayName, NodePropertyTypes Type,
        Func<IContractScheduleLineDetails, string> ValueGetter);

    #region mappers

    /// <summary>
    /// Id combines the contract system, contract number, contract version, schedule number and
    /// line number, so each schedule line gets its own node Id. Name is the raw description.
    /// </summary>
    private SearchNode MapSearchNode(IContractScheduleLineDetails line)
    {
        return new SearchNode
        {
            Id = string.Join("|", line.ContractSystem, line.ContractNumber,
                line.ContractVersion.ToString(CultureInfo.InvariantCulture),
                line.ContractScheduleNumber.ToString(CultureInfo.InvariantCulture),
                line.ContractScheduleLineNumber.ToString(CultureInfo.InvariantCulture)),
            Name = line.Description.ToString(CultureInfo.InvariantCulture),
            Properties = _nodePropertyMappings.ToDictionary(x => x.Id, x => x.ValueGetter.Invoke(line))
        };
    }

    #endregion
}
