/*
 * Defines the Goods Receipts search: it registers a setting for the API endpoint suffix,
 * advertises three searchable fields, turns a query into a search expression over those fields and
 * runs it through the financials client. Each result becomes a search node carrying twelve named
 * properties, and a matching list of property descriptions can be produced, filtered by the fields
 * a caller asks to display. The nested Properties class supplies the keys that tie node values to
 * their descriptions, and the search field definitions tie the advertised search fields to query
 * parsing.
 */
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using global::VelviNix.FinancialsApis;
using global::VelviNix.FinancialsApis.Search;
using global::VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

internal class SearchGoodsReceipts : ISearchHandler<GoodsReceiptSearchFields, IGoodsReceiptDetails>
{
    /// <summary>
    /// Key of the text setting; AddSettingsDefinitions registers it under this name and
    /// LoadRequestOptions reads it back, so both must use this constant.
    /// </summary>
    private const string API_ENDPOINT_SUFFIX = "ApiEndpointSuffix";

    /// <summary>
    /// Fixed for every connection type, unlike the builder's operator choice: each field allows
    /// only Equals, and the amount field's value goes through the currency formatter.
    /// GetSearchTypesAsync advertises these and LoadSearchParams parses queries against them, so
    /// both share one set of ids.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<GoodsReceiptSearchFields>> _searchFieldDefinitions =
    [
        new("PurchaseOrderNumber", "Purchase Order Number", SearchFieldOperators.EqualsOnly, GoodsReceiptSearchFields.PurchaseOrderNumber),
        new("PurchasingSystem", "Purchasing System", SearchFieldOperators.EqualsOnly, GoodsReceiptSearchFields.PurchasingSystem),
        new("TotalReceiptIncludingBaseAmount", "Total Receipt Amount (Including Base Amount)", SearchFieldOperators.EqualsOnly, GoodsReceiptSearchFields.TotalReceiptIncludingBaseAmount, "", SearchValueFormatters.Currency)
    ];

    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        setting_definitions.AddTextSetting(SearchGoodsReceipts.API_ENDPOINT_SUFFIX, "API Endpoint Suffix", "Customise the suffix to be used to query Goods Receipts API endpoint, or leave blank to use the default");
    }

    /// <summary>
    /// Returns an already completed task with one search type; the context, localisation and
    /// connection type arguments are not used, so every connection sees the same fields with fixed
    /// English names.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, ConnectionTypes connection_type, CancellationToken cancellation_token)
    {
        var searchTypes = new SearchType("GoodsReceipts", "Goods Receipts");
        foreach (var definition in this._searchFieldDefinitions)
        {
            searchTypes.Fields.Add(new SearchField(definition.Id, definition.DisplayName, definition.Operators, definition.DefaultValue));
        }

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.OK, [searchTypes]));
    }

    public ISearchElement<GoodsReceiptSearchFields> LoadSearchParams(ISettings settings, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query)
    {
        return search_query.ToSearchExpression(this._searchFieldDefinitions);
    }

    public RequestOptions LoadRequestOptions(ISettings settings)
    {
        // A null or empty setting leaves the suffix null, which the setting's description presents
        // as using the default endpoint; a blank value gives null, while a value such as Custom is
        // passed through as is.
        string? apiEndpointSuffix = null;
        if (!string.IsNullOrEmpty(settings[SearchGoodsReceipts.API_ENDPOINT_SUFFIX].Value))
        {
            apiEndpointSuffix = settings[SearchGoodsReceipts.API_ENDPOINT_SUFFIX].Value;
        }

        return new RequestOptions
        {
            ApiEndpointSuffix = apiEndpointSuffix
        };
    }

    /// <summary>
    /// Nothing here is awaited: the log line is written and the client's collection is returned
    /// directly.
    /// </summary>
    public IApiCollection<IGoodsReceiptDetails> ExecuteSearchAsync(IContext context, IFinancialsClient client, ISearchElement<GoodsReceiptSearchFields> search_expression, RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching goods receipts list");

        return client.SearchGoodsReceiptListAsync(search_expression, request_options);
    }

    /// <summary>
    /// Builds one node per selected item with all twelve properties; the properties argument is not
    /// consulted, so the display selection does not trim what each node carries.
    /// </summary>
    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IGoodsReceiptDetails> selected_items, IEnumerable<NodeProperty> properties)
    {
        var searchNodes = new SearchNodeList();
        foreach (var item in selected_items)
        {
            // A missing receipt number gives an empty Id and the name "Goods Receipt " with a
            // trailing space, while GR100 gives Id GR100 and name Goods Receipt GR100. Numbers are
            // written with the invariant culture, so an amount of 1234.5 stays 1234.5 rather than
            // 1234,5 on any server culture.
            var searchNode = new SearchNode
            {
                Id = item.PurchaseReceiptNumber ?? "",
                Name = $"Goods Receipt {item.PurchaseReceiptNumber}",
                Properties = new Dictionary<string, string>
                {
                    { Properties.PURCHASE_RECEIPT_NUMBER, item.PurchaseReceiptNumber },
                    { Properties.PURCHASE_ORDER_NUMBER, item.PurchaseOrderNumber },
                    { Properties.PURCHASING_SYSTEM, item.PurchasingSystem },
                    { Properties.RECEIPT_STATUS, item.ReceiptStatus },
                    { Properties.TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT, item.TotalReceiptIncludingBaseAmount.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                    { Properties.RECEIPT_DATE, item.ReceiptDate },
                    { Properties.RECEIPT_USER_NAME, item.ReceiptUserName },
                    { Properties.REFERENCE_1, item.Reference1 },
                    { Properties.REFERENCE_2, item.Reference2 },
                    { Properties.APPROVAL_DATE, item.ApprovalDate },
                    { Properties.APPROVAL_USER_ID, item.ApprovalUserId },
                    { Properties.TOTAL_NUMBER_LINES, item.TotalNumberLines.ToString(System.Globalization.CultureInfo.InvariantCulture) }
                }
            }.AppendAdditionalPropertiesFrom(item);
            searchNodes.Add(searchNode);
        }

        return searchNodes;
    }

    /// <summary>
    /// Null or empty display_fields selects every known property; otherwise unknown names are
    /// dropped while the caller's order and repeats are kept, so ReceiptDate, Foo, ReceiptDate
    /// yields two Receipt Date entries.
    /// </summary>
    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields, LocalisationHelper localisation)
    {
        var retFields = new List<NodeProperty>();
        var braKeys = new List<string>();

        if (display_fields is null || !display_fields.Any())
        {
            braKeys.AddRange(Properties.ALL);
        }
        else
        {
            braKeys.AddRange(display_fields.Where(x => Properties.ALL.Contains(x)));
        }

        foreach (var key in braKeys)
        {
            // Every key in Properties.ALL has a case here, so each kept key produces one
            // description; a new property needs a constant, an entry in ALL, a case here and a
            // value in MakeSearchNodes. Display names are fixed strings, and localisation is not
            // used.
            switch (key)
            {
                case Properties.PURCHASE_RECEIPT_NUMBER:
                    retFields.Add(new NodeProperty(Properties.PURCHASE_RECEIPT_NUMBER, "Purchase Receipt Number", NodePropertyTypes.String));
                    break;
                case Properties.PURCHASE_ORDER_NUMBER:
                    retFields.Add(new NodeProperty(Properties.PURCHASE_ORDER_NUMBER, "Purchase Order Number", NodePropertyTypes.String));
                    break;
                case Properties.PURCHASING_SYSTEM:
                    retFields.Add(new NodeProperty(Properties.PURCHASING_SYSTEM, "Purchasing System", NodePropertyTypes.String));
                    break;
                case Properties.RECEIPT_STATUS:
                    retFields.Add(new NodeProperty(Properties.RECEIPT_STATUS, "Receipt Status", NodePropertyTypes.Label));
                    break;
                case Properties.TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT:
                    retFields.Add(new NodeProperty(Properties.TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT, "Total Receipt Amount (Including Base Amount)", NodePropertyTypes.WholeNumber));
                    break;
                case Properties.RECEIPT_DATE:
                    retFields.Add(new NodeProperty(Properties.RECEIPT_DATE, "Receipt Date", NodePropertyTypes.String));
                    break;
                case Properties.RECEIPT_USER_NAME:
                    retFields.Add(new NodeProperty(Properties.RECEIPT_USER_NAME, "Receipt User Name", NodePropertyTypes.String));
                    break;
                case Properties.REFERENCE_1:
                    retFields.Add(new NodeProperty(Properties.REFERENCE_1, "Reference 1", NodePropertyTypes.String));
                    break;
                case Properties.REFERENCE_2:
                    retFields.Add(new NodeProperty(Properties.REFERENCE_2, "Reference 2", NodePropertyTypes.String));
                    break;
                case Properties.APPROVAL_DATE:
                    retFields.Add(new NodeProperty(Properties.APPROVAL_DATE, "Approval Date", NodePropertyTypes.String));
                    break;
                case Properties.APPROVAL_USER_ID:
                    retFields.Add(new NodeProperty(Properties.APPROVAL_USER_ID, "Approval User ID", NodePropertyTypes.String));
                    break;
                case Properties.TOTAL_NUMBER_LINES:
                    retFields.Add(new NodeProperty(Properties.TOTAL_NUMBER_LINES, "Total Number Lines", NodePropertyTypes.WholeNumber));
                    break;
            }
        }

        return retFields;
    }

    /// <summary>
    /// Keys shared by node values and property descriptions. ALL can list constants declared below
    /// it because constant values do not depend on initialization order, and as a HashSet it gives
    /// MakeSearchNodeProperties a quick membership test.
    /// </summary>
    private class Properties
    {
        public const string APPROVAL_DATE = "ApprovalDate";

        public static readonly HashSet<string> ALL = new(
            [
                PURCHASE_RECEIPT_NUMBER,
                PURCHASE_ORDER_NUMBER,
                PURCHASING_SYSTEM,
                RECEIPT_STATUS,
                TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT,
                RECEIPT_DATE,
                RECEIPT_USER_NAME,
                REFERENCE_1,
                REFERENCE_2,
                APPROVAL_DATE,
                APPROVAL_USER_ID,
                TOTAL_NUMBER_LINES
            ]);

        public const string APPROVAL_USER_ID = "ApprovalUserId";

        public const string PURCHASE_ORDER_NUMBER = "PurchaseOrderNumber";

        public const string PURCHASE_RECEIPT_NUMBER = "PurchaseReceiptNumber";

        public const string PURCHASING_SYSTEM = "PurchasingSystem";

        public const string RECEIPT_DATE = "ReceiptDate";

        public const string RECEIPT_STATUS = "ReceiptStatus";

        public const string RECEIPT_USER_NAME = "ReceiptUserName";

        public const string REFERENCE_1 = "Reference1";

        public const string REFERENCE_2 = "Reference2";

        public const string TOTAL_NUMBER_LINES = "TotalNumberLines";

        public const string TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT = "TotalReceiptIncludingBaseAmount";
    }
}
