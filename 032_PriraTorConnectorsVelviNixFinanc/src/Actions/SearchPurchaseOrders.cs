/*
 * Publishes a purchase-order search type, turns incoming queries and connector settings into
 * inputs for the financials client, and maps the orders it returns into search nodes. One fixed
 * field-definition list drives both the fields offered to the user (GetSearchTypesAsync) and the
 * parsing of their queries (LoadSearchParams), so the two cannot drift apart. LoadSearchParams and
 * LoadRequestOptions produce the expression and options that ExecuteSearchAsync hands to the
 * client. A second fixed mapping list decides which result columns exist and how each order value
 * becomes a string. The two lists are separate, so a field can be searchable without being
 * displayable: SupplierAccountNumber is searchable, but only SupplierAccountNumberInternal is
 * mapped for output.
 */
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

/// <summary>
/// Holds no per-call state; both lists are built once per instance and only read afterwards, so
/// every method sees the same definitions.
/// </summary>
internal class SearchPurchaseOrders : ISearchHandler<PurchaseOrderSearchFields, IPurchaseOrderDetails>
{
    /// <summary>
    /// Key under which the endpoint suffix setting is both registered and read back;
    /// AddSettingsDefinitions and LoadRequestOptions must use the same key.
    /// </summary>
    private const string API_ENDPOINT_SUFFIX = "ApiEndpointSuffix";

    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        // Registers a free-text setting; its value is read back by LoadRequestOptions.
        setting_definitions.AddTextSetting(API_ENDPOINT_SUFFIX, "API Endpoint Suffix", "Customise the suffix to be used to query Purchase Orders API endpoint, or leave blank to use the default");
    }

    /// <summary>
    /// Completes synchronously: the search type is built from the static definitions, so the task
    /// is already finished when returned.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, ConnectionTypes connection_type, CancellationToken cancellation_token)
    {
        var purchase_orders = new SearchType("PurchaseOrders", "Purchase Orders");

        // Copies id, display name, operators and any default value for each definition, keeping
        // the declared order of the list.
        foreach (var field in _searchFieldDefinitions)
        {
            purchase_orders.Fields.Add(new SearchField(field.Id, field.DisplayName, field.Operators, field.DefaultValue));
        }

        // Always reports success with exactly one search type; the context, localisation and
        // connection type arguments do not affect the result.
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { purchase_orders }));
    }

    public ISearchElement<PurchaseOrderSearchFields> LoadSearchParams(ISettings settings, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query)
    {
        // Parses the query against the same definitions that GetSearchTypesAsync published, so
        // only fields offered to the user are mapped to PurchaseOrderSearchFields values.
        return search_query.ToSearchExpression(_searchFieldDefinitions);
    }

    public RequestOptions LoadRequestOptions(ISettings settings)
    {
        // Stays null unless the setting holds text, so both a blank and a missing value are passed
        // on as null.
        string? api_endpoint_suffix = null;
        // IsNullOrEmpty treats an empty string like null; whitespace-only text is not blank here
        // and is passed through as the suffix.
        if (!string.IsNullOrEmpty(settings[API_ENDPOINT_SUFFIX].Value))
        {
            api_endpoint_suffix = settings[API_ENDPOINT_SUFFIX].Value;
        }

        return new RequestOptions
        {
            ApiEndpointSuffix = api_endpoint_suffix
        };
    }

    /// <summary>
    /// Despite the Async suffix this returns the client's collection directly and awaits nothing;
    /// the query runs wherever the client runs it.
    /// </summary>
    public IApiCollection<IPurchaseOrderDetails> ExecuteSearchAsync(IContext context, IFinancialsClient client, ISearchElement<PurchaseOrderSearchFields> search_expression, RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching purchase orders list");

        return client.SearchPurchaseOrderListAsync(search_expression, request_options);
    }

    /// <summary>
    /// Runs lazily as an iterator, so nothing is checked or produced until the caller enumerates
    /// the result.
    /// </summary>
    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields, LocalisationHelper localisation)
    {
        // An empty request means show every mapped column rather than none.
        if(!display_fields.Any())
        {
            // Falls back to every mapping id in declaration order, so the default column order
            // follows the mapping list.
            display_fields = _nodePropertyMappings.Select(x => x.Id).ToArray();
        }

        // Output follows the caller's order, not the mapping order; a name requested twice yields
        // two identical properties.
        foreach (var display_field in display_fields)
        {
            // Matching ignores case, so "suppliername" finds the SupplierName mapping and the
            // property keeps the mapping's own casing.
            var mapping = _nodePropertyMappings.FirstOrDefault(x => x.Id.Equals(display_field, StringComparison.CurrentCultureIgnoreCase));

            // Names with no mapping are dropped without error; for example, requesting
            // "SupplierName" and "Foo" yields only the SupplierName property.
            if (mapping is not null)
            {
                yield return new NodeProperty(mapping.Id, mapping.DisplayName, mapping.Type);
            }
        }
    }

    /// <summary>
    /// Lazy as well: each order is mapped only when the caller reaches it in the enumeration.
    /// </summary>
    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IPurchaseOrderDetails> items, IEnumerable<NodeProperty> properties)
    {
        foreach (var item in items)
        {
            // Every node gets the full set of mapped properties, whichever columns were chosen for
            // display.
            var search_node = MapSearchNode(item);

            // Extra properties are appended per item after the fixed mapping is applied.
            yield return search_node.AppendAdditionalPropertiesFrom(item);
        }
    }

    /// <summary>
    /// Uses the order number as both node id and label; order number "PO123" gives Id "PO123" and
    /// Name "Purchase Order PO123".
    /// </summary>
    private SearchNode MapSearchNode(IPurchaseOrderDetails item)
    {
        // ToDictionary throws on a repeated key, so mapping ids must stay unique for any node to
        // be built.
        return new SearchNode
        {
            Id = item.OrderNumber,
            Name = $"Purchase Order {item.OrderNumber}",
            Properties = _nodePropertyMappings
            .ToDictionary(x => x.Id, x => x.ValueGetter(item))
        };
    }

    /// <summary>
    /// Each entry ties a user-facing field id to a PurchaseOrderSearchFields value and the
    /// operators allowed on it. The comment, user and name text fields use TextOperators, all
    /// others EqualsOnly. Only PurchasingSystem carries a default value, which is preset when the
    /// field is offered.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<PurchaseOrderSearchFields>> _searchFieldDefinitions = new[]
    {
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "PurchasingSystem",
                DisplayName: "Purchasing System",
                Field: PurchaseOrderSearchFields.PurchasingSystem,
                Operators: SearchFieldOperators.EqualsOnly,
                DefaultValue: "CAUP"
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "SupplierAccountNumber",
                DisplayName: "Supplier Account Number",
                Field: PurchaseOrderSearchFields.SupplierAccountNumber,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "PurchaseOrderNumber",
                DisplayName: "Purchase Order Number",
                Field: PurchaseOrderSearchFields.PurchaseOrderNumber,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "PurchaseOrderStatus",
                DisplayName: "Purchase Order Status",
                Field: PurchaseOrderSearchFields.PurchaseOrderStatus,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "Reference1",
                DisplayName: "Reference 1",
                Field: PurchaseOrderSearchFields.Reference1,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "Reference2",
                DisplayName: "Reference 2",
                Field: PurchaseOrderSearchFields.Reference2,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "UserField1",
                DisplayName: "User Field 1",
                Field: PurchaseOrderSearchFields.UserField1,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "UserField2",
                DisplayName: "User Field 2",
                Field: PurchaseOrderSearchFields.UserField2,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "UserField3",
                DisplayName: "User Field 3",
                Field: PurchaseOrderSearchFields.UserField3,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "IsBeingAmended",
                DisplayName: "Amendment In Progress",
                Field: PurchaseOrderSearchFields.IsBeingAmended,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "AmendmentStatus",
                DisplayName: "Amendment Status",
                Field: PurchaseOrderSearchFields.AmendmentStatus,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "DefaultDueDate",
                DisplayName: "Default Due Date",
                Field: PurchaseOrderSearchFields.DefaultDueDate,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "InvoiceAmountInclusive",
                DisplayName: "Invoice Amount Inclusive",
                Field: PurchaseOrderSearchFields.InvoiceAmountInclusive,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "IsBeingInvoiced",
                DisplayName: "Invoice In Progress",
                Field: PurchaseOrderSearchFields.IsBeingInvoiced,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "TotalNumberLines",
                DisplayName: "Number Of Lines",
                Field: PurchaseOrderSearchFields.TotalNumberLines,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "TotalOrderAmountCurrencyInclusive",
                DisplayName: "Order Amount Inclusive",
                Field: PurchaseOrderSearchFields.TotalOrderAmountCurrencyInclusive,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "OrderComment",
                DisplayName: "Order Comment",
                Field: PurchaseOrderSearchFields.OrderComment,
                Operators: SearchFieldOperators.TextOperators
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "OrderType",
                DisplayName: "Order Type",
                Field: PurchaseOrderSearchFields.OrderType,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "OrderUser",
                DisplayName: "Order User",
                Field: PurchaseOrderSearchFields.OrderUser,
                Operators: SearchFieldOperators.TextOperators
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "TotalReceiptAmountCurrencyInclusive",
                DisplayName: "Receipt Amount Inclusive",
                Field: PurchaseOrderSearchFields.TotalReceiptAmountCurrencyInclusive,
                Operators: SearchFieldOperators.EqualsOnly
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "RequisitionUserName",
                DisplayName: "Requisition User",
                Field: PurchaseOrderSearchFields.RequisitionUserName,
                Operators: SearchFieldOperators.TextOperators
            ),
            new SearchFieldDefinition<PurchaseOrderSearchFields>
            (
                Id: "SupplierName",
                DisplayName: "Supplier Name",
                Field: PurchaseOrderSearchFields.SupplierName,
                Operators: SearchFieldOperators.TextOperators
            )
    };
    /// <summary>
    /// Defines the output columns: id, display name, column type, and a getter that turns an order
    /// value into a string. Booleans become "True" or "False" through ToString. Decimal-typed
    /// values use the invariant culture, so 1234.5 is always written as "1234.5" and never
    /// "1234,5", whatever the server culture.
    /// </summary>
    private IReadOnlyList<NodePropertyMapping> _nodePropertyMappings = new NodePropertyMapping[]
    {
        new("AmendmentStatus", "Amendment Status", NodePropertyTypes.String, x => x.AmendmentStatus),
        new("DefaultDueDate", "Default Due Date", NodePropertyTypes.String, x => x.DefaultDueDate),
        new("IsBeingAmended", "Is Being Amended", NodePropertyTypes.Boolean, x => x.IsBeingAmended.ToString()),
        new("IsBeingInvoiced", "Is Being Invoiced", NodePropertyTypes.Boolean, x => x.IsBeingInvoiced.ToString()),
        new("OrderComment", "Order Comment", NodePropertyTypes.String, x => x.OrderComment),
        new("OrderNumber", "Order Number", NodePropertyTypes.String, x => x.OrderNumber),
        new("OrderStatus", "Order Status", NodePropertyTypes.String, x => x.OrderStatus),
        new("OrderType", "Order Type", NodePropertyTypes.String, x => x.OrderType),
        new("OrderUser", "Order User", NodePropertyTypes.String, x => x.OrderUser),
        new("PurchasingSystem", "Purchasing System", NodePropertyTypes.String, x => x.PurchasingSystem),
        new("RequisitionUserName", "Requisition User Name", NodePropertyTypes.String, x => x.RequisitionUserName),
        new("Reference1", "Reference 1", NodePropertyTypes.String, x => x.Reference1),
        new("Reference2", "Reference 2", NodePropertyTypes.String, x => x.Reference2),
        new("SupplierAccountNumberInternal", "Supplier Account Number Internal", NodePropertyTypes.String, x => x.SupplierAccountNumberInternal),
        new("SupplierName", "Supplier Name", NodePropertyTypes.String, x => x.SupplierName),
        new("TotalInvoiceAmountCurrencyInclusive", "Total Invoice Amount Currency Inclusive", NodePropertyTypes.Decimal, x => x.TotalInvoiceAmountCurrencyInclusive.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        new("TotalNumberLines", "Total Number Lines", NodePropertyTypes.Decimal, x => x.TotalNumberLines.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        new("TotalOrderAmountCurrencyInclusive", "Total Order Amount Currency Inclusive", NodePropertyTypes.Decimal, x => x.TotalOrderAmountCurrencyInclusive.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        new("TotalReceiptAmountCurrencyInclusive", "Total Receipt Amount Currency Inclusive", NodePropertyTypes.Decimal, x => x.TotalReceiptAmountCurrencyInclusive.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        new("UserField1", "User Field 1", NodePropertyTypes.String, x => x.UserField1),
        new("UserField2", "User Field 2", NodePropertyTypes.String, x => x.UserField2),
        new("UserField3", "User Field 3", NodePropertyTypes.String, x => x.UserField3),
    };

    /// <summary>
    /// Pairs a column's id, label and type with the function that reads its string value from an
    /// order; MapSearchNode calls ValueGetter once per mapping for each order.
    /// </summary>
    private record NodePropertyMapping(string Id, string DisplayName, NodePropertyTypes Type, Func<IPurchaseOrderDetails, string> ValueGetter);
}
