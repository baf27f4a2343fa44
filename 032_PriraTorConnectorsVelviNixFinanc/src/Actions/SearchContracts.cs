/*
 * Implements contract search for the connector by declaring a filter-expression setting,
 * publishing one "Contract" search type, and building a search expression from both that setting
 * and the user's query. LoadSearchParams parses the setting text and converts the query, joins
 * whatever it gets with a logical AND, and ExecuteSearchAsync passes the result to the financials
 * client. Returned contracts become search nodes through a second table of property mappings, and
 * MakeSearchNodeProperties picks which of those properties are described for display. The two
 * tables cover the same nine contract fields: the first drives querying and the second drives
 * output.
 */
using Microsoft.Extensions.Logging;

using PriraTor.Connectors.VelviNix.Financials.Common;
using PriraTor.Connectors.VelviNix.Financials.Localisation;

using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Search.Parsing;

using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

using ISearchElement = VelviNix.FinancialsApis.Search.ISearchElement<VelviNix.FinancialsApis.Search.SearchFields.ContractSearchFields>;
using ISearchParsed = PriraTor.WebApps.Connectors.Search.Parsing.ISearchElement;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

/// <summary>
/// Implementation of the search contracts action.
/// </summary>
internal class SearchContracts : ISearchHandler<ContractSearchFields, IContractDetails>
{
    /// <summary>
    /// Key of the text setting; AddSettingsDefinitions registers it under this key and
    /// LoadSearchParams reads it back, so both must use this constant.
    /// </summary>
    private const string FilterExpression = "FilterExpression";

    /// <summary>
    /// Configure setting definitions.
    /// </summary>
    /// <param name="setting_definitions"></param>
    public void AddSettingsDefinitions(ISettings setting_definitions)
    {        
        // The default is an empty string, so until a user enters a filter LoadSearchParams skips
        // parsing entirely.
        setting_definitions.AddTextSetting(key: FilterExpression,
            displayName: "Filter Expression",
            description: "The filter expression to use for the search",
            defaultValue: "");
    }

    /// <summary>
    /// Fields the user may query on; each Id is the enum member name, so it matches the
    /// ContractSearchFields value it maps to. Amounts and payment terms allow only equality, while
    /// the text fields take the text operator set.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<ContractSearchFields>> _searchFieldDefinitions =
        new List<SearchFieldDefinition<ContractSearchFields>>
        {
            new (
                Id           : nameof(ContractSearchFields.AmountExclusive),
                DisplayName  : "Amount Exclusive",
                Operators    : SearchFieldOperators.EqualsOnly,
                Field        : ContractSearchFields.AmountExclusive
            ),
            new (
                Id           : nameof(ContractSearchFields.AmountInclusive),
                DisplayName  : "Amount Inclusive",
                Operators    : SearchFieldOperators.EqualsOnly,
                Field        : ContractSearchFields.AmountInclusive
            ),
            new (
                Id           : nameof(ContractSearchFields.ContractNumber),
                DisplayName  : "Contract Number",
                Operators    : SearchFieldOperators.TextOperators,
                Field        : ContractSearchFields.ContractNumber
            ),
            new (
                Id           : nameof(ContractSearchFields.ContractSystem),
                DisplayName  : "Contract System",
                Operators    : SearchFieldOperators.TextOperators,
                Field        : ContractSearchFields.ContractSystem
            ),
            new (
                Id           : nameof(ContractSearchFields.Description),
                DisplayName  : "Description",
                Operators    : SearchFieldOperators.TextOperators,
                Field        : ContractSearchFields.Description
            ),
            new (
                Id           : nameof(ContractSearchFields.Narration),
                DisplayName  : "Narration",
                Operators    : SearchFieldOperators.TextOperators,
                Field        : ContractSearchFields.Narration
            ),
            new (
                Id           : nameof(ContractSearchFields.PaymentTerms),
                DisplayName  : "Payment Terms",
                Operators    : SearchFieldOperators.EqualsOnly,
                Field        : ContractSearchFields.PaymentTerms
            ),
            new (
                Id           : nameof(ContractSearchFields.StatusCode),
                DisplayName  : "Status Code",
                Operators    : SearchFieldOperators.TextOperators,
                Field        : ContractSearchFields.StatusCode
            ),
            new (
                Id           : nameof(ContractSearchFields.StatusDescription),
                DisplayName  : "Status Description",
                Operators    : SearchFieldOperators.TextOperators,
                Field        : ContractSearchFields.StatusDescription
            ),
        };

    /// <summary>
    /// Get search types.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="localisation"></param>
    /// <param name="connection_type"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(
        IContext                context, 
        LocalisationHelper      localisation, 
        ConnectionTypes         connection_type, 
        CancellationToken       cancellationToken)
    {
        // A single search type serves every request; the connection type and localisation
        // arguments do not change it.
        var search_type = new SearchType("Contract", "Contract");

        // Fields are published in list order, so reordering the definitions reorders them in the
        // search UI.
        foreach (var search_field in _searchFieldDefinitions)
        {
            // Each definition is copied field by field into the SDK search field the host shows to
            // users.
            search_type.Fields.Add(new SearchField(
                    search_field.Id,
                    search_field.DisplayName,
                    search_field.Operators,
                    search_field.DefaultValue)
            ); ;
        }

        // Always reports success, since the result is built from static definitions with no remote
        // call.
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.SUCCESS,
            new[] { search_type }));
    }

    /// <summary>
    /// Load search params.
    /// </summary>
    /// <param name="settings"></param>
    /// <param name="localisation"></param>
    /// <param name="connection_type"></param>
    /// <param name="search_query"></param>
    /// <returns></returns>
    public ISearchElement LoadSearchParams(
        ISettings                   settings, 
        LocalisationHelper          localisation, 
        ConnectionTypes             connection_type, 
        SearchQuery                 search_query)
    {
        // Collects up to two parts: the setting filter and the query filter, either of which may
        // be absent.
        var search_elements = new List<ISearchElement>();

        // Reads the stored setting value.
        var filter_expression = settings[FilterExpression].Value;
        // Null or empty means no filter was configured, which is the state under the "" default.
        if (!string.IsNullOrEmpty(filter_expression))
        {
            // The parser turns the text expression into the connector's generic parsed form
            // (ISearchParsed), not yet tied to contract fields.
            var parser           = new SearchParser();
            // The mapper, with the contract-specific field mapper, converts generic parsed nodes
            // into elements typed on ContractSearchFields.
            var search_mapper    = new SearchElementMapper<ContractSearchFields>(new ContractSearchElementFieldMapper());
            // Parsing happens on every search call; a malformed expression surfaces here, before
            // any request is sent.
            var filtersearch     = parser.Parse(filter_expression);
            
            // The configured filter is added first, so it comes before any query terms in the
            // combined list.
            search_elements.Add(search_mapper.Map(filtersearch));
        }

        // The converter receives the query together with the field definitions; the pattern match
        // adds a part only when it returns a non-null expression, so an empty query contributes
        // nothing.
        if (SearchQueryConverter.ToSearchExpression<ContractSearchFields>(search_query,
            _searchFieldDefinitions) is { } search_field_expression)
        {
            // Added after the setting filter; with both present, Reduce receives two elements.
            search_elements.Add(search_field_expression);
        }

        // Combines all parts with AND, so a filter setting "StatusCode = X" plus a query on
        // Description returns only contracts matching both; the global qualifier keeps
        // LogicalOperators from resolving against this connector's own namespaces.
        return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, search_elements.ToArray());
    }

    /// <summary>
    /// Load request options.
    /// </summary>
    /// <param name="setting"></param>
    /// <returns></returns>
    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        // No paging or other options are read from settings; every search uses a
        // default-constructed RequestOptions.
        return new RequestOptions();
    }

    /// <summary>
    /// Execute the search.
    /// </summary>
    /// <param name="context"></param>
    /// <param name="client"></param>
    /// <param name="search_expression"></param>
    /// <param name="request_options"></param>
    /// <returns></returns>
    public IApiCollection<IContractDetails> ExecuteSearchAsync(
        IContext                context, 
        IFinancialsClient       client, 
        ISearchElement          search_expression, 
        RequestOptions          request_options)
    {
        // Logged through the per-call context logger before the request is made.
        context.Logger.LogInformation("Searching Contract list");
        // Returns the client's collection directly; whether and when the request runs depends on
        // how that collection is consumed.
        return client.SearchContractListAsync(search_expression, request_options);
    }

    /// <summary>
    /// Field mapping definition.
    /// </summary>
    /// <param name="Id">The proerty Id to use.</param>
    /// <param name="DisplayName">The proerty DisplayName to use.</param>
    /// <param name="Type">The proerty Type to use.</param>
    /// <param name="ValueGetter">The contracty property to use as the value.</param>
    private record NodePropertyMapping(
        string                                              Id,
        string                                              DisplayName,
        NodePropertyTypes                                   Type,        
        Func<IContractDetails, string>                      ValueGetter
    );

    /// <summary>
    /// The Node property definitions used for the Make functions
    /// </summary>
    private IReadOnlyList<NodePropertyMapping> _nodePropertyMappings =
    [
        new( 
            Id            : nameof(IContractDetails.AmountExclusive),
            DisplayName   : "Amount Exclusive",
            Type          : NodePropertyTypes.CURRENCY,
            ValueGetter   : (contract) => contract.AmountExclusive.ToString(System.Globalization.CultureInfo.InvariantCulture)
        ),
        new( 
            Id            : nameof(IContractDetails.AmountInclusive),
            DisplayName   : "Amount Inclusive",
            Type          : NodePropertyTypes.CURRENCY,
            ValueGetter   : (contract) => contract.AmountInclusive.ToString(System.Globalization.CultureInfo.InvariantCulture)
        ),
        new( 
            Id            : nameof(IContractDetails.ContractNumber),
            DisplayName   : "Contract Number",
            Type          : NodePropertyTypes.STRING,
            ValueGetter   : (contract) => contract.ContractNumber
        ),
        new( 
            Id            : nameof(IContractDetails.ContractSystem),
            DisplayName   : "Contract System",
            Type          : NodePropertyTypes.STRING,
            ValueGetter   : (contract) => contract.ContractSystem
        ),
        new( 
            Id            : nameof(IContractDetails.Description),
            DisplayName   : "Description",
            Type          : NodePropertyTypes.STRING,
            ValueGetter   : (contract) => contract.Description
        ),
        new( 
            Id            : nameof(IContractDetails.Narration),
            DisplayName   : "Narration",
            Type          : NodePropertyTypes.STRING,
            ValueGetter   : (contract) => contract.Narration
        ),
        new( 
            Id            : nameof(IContractDetails.PaymentTerms),
            DisplayName   : "Payment Terms",
            Type          : NodePropertyTypes.STRING,
            ValueGetter   : (contract) => contract.PaymentTerms.ToString(System.Globalization.CultureInfo.InvariantCulture)
        ),
        new( 
            Id            : nameof(IContractDetails.StatusCode),
            DisplayName   : "Status Code",
            Type          : NodePropertyTypes.STRING,
            ValueGetter   : (contract) => contract.StatusCode
        ),
        new( 
            Id            : nameof(IContractDetails.StatusDescription),
            DisplayName   : "Status Description",
            Type          : NodePropertyTypes.STRING,
            ValueGetter   : (contract) => contract.StatusDescription
        ),
    ];

    /// <summary>
    /// Make the search node properties.
    /// </summary>
    /// <param name="display_fields"></param>
    /// <returns></returns>
    public IEnumerable<NodeProperty> MakeSearchNodeProperties(
        IEnumerable<string>         display_fields, 
        LocalisationHelper          localisation)
    {
        // An empty selection means "show everything", so all mapping Ids are substituted in their
        // declared order.
        if ( display_fields.Any() is not true)
        {
            // ToArray fixes the sequence so the foreach below iterates a stable list.
            display_fields = _nodePropertyMappings.Select(x => x.Id).ToArray();
        }

        // Output order follows the caller's list, not the mapping table.
        foreach ( var display_field in display_fields)
        {
            // if the display field is one which we have a mapping for then use it
            if ( _nodePropertyMappings.FirstOrDefault(x => x.Id.Equals(display_field, StringComparison.CurrentCultureIgnoreCase))
                 is { } mapping)
            {
                // Lookup ignores case under the current culture and uses the mapping's own Id in
                // the result, so "narration" yields a property with Id "Narration"; names with no
                // mapping are dropped without error.
                yield return new NodeProperty(
                    id          : mapping.Id,
                    displayName : mapping.DisplayName, 
                    type        : mapping.Type
                );
            };
        }
    }

    /// <summary>
    /// Convert an <see href="IContractDetails"/> to <see href="SearchNode"/>.
    /// </summary>
    /// <param name="contract"></param>
    /// <returns></returns>
    private SearchNode MapSearchNode(
        IContractDetails contract)
    {
        // The contract number becomes the node Id and the description its Name; Properties holds
        // every mapping, not only the displayed ones, and ToDictionary requires the mapping Ids to
        // be unique or it throws. Amount values are formatted with the invariant culture, so the
        // decimal separator does not depend on the server culture.
        return new()
        {
            Id          = contract.ContractNumber,
            Name        = contract.Description,
            Properties  = _nodePropertyMappings.ToDictionary(x => x.Id,
                                                             x => x.ValueGetter(contract))
        };
    }

    /// <summary>
    /// Make the search nodes.
    /// </summary>
    /// <param name="items"></param>
    /// <param name="properties"></param>
    /// <returns></returns>
    public IEnumerable<ISearchNode> MakeSearchNodes(
        IEnumerable<IContractDetails>   items, 
        IEnumerable<NodeProperty>      properties)
    {
        // Lazy: each contract is mapped only as the caller enumerates, so large result sets are
        // not built up front.
        foreach (var item in items)
        {
           // After the fixed mapped properties, AppendAdditionalPropertiesFrom adds further
           // properties taken from the same contract object.
           yield return MapSearchNode(item).AppendAdditionalPropertiesFrom(item);
        }
    }
}
