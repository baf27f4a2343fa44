/*
 * Exposes goods-receipt lookups from the financials API as a portal search type and turns the
 * results into search nodes. One list of field definitions feeds both the search type shown in the
 * portal and the conversion of an incoming query into a search expression. An optional endpoint
 * suffix read from settings travels in the request options to the client together with that
 * expression. Each returned receipt becomes a node keyed by its purchase order number, holding
 * fixed properties plus any extra properties the API supplied. SearchNodeExtensions formats those
 * extra properties with the invariant culture.
 */
#nullable enable

using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;
namespace PriraTor.Connectors.VelviNix.Financials.Actions;

/// <summary>
/// The readonly definitions list is shared by GetSearchTypesAsync and LoadSearchParams, so a field
/// added there appears both in the portal filters and in query conversion.
/// </summary>
internal class SearchGoodsReceiptsCI :
    ISearchHandler<GoodsReceiptCISearchFields,
    IGoodsReceiptDetailsCI>
{
    #region Settings definitions

    /// <summary>
    /// This is the settings key, not a value; LoadRequestOptions reads the setting back under this
    /// same key, so renaming it changes both registration and lookup.
    /// </summary>
    private const string API_ENDPOINT_SUFFIX = "ApiEndpointSuffix";

    /// <summary>
    /// Registers one free-text setting with no validation; its empty default makes
    /// LoadRequestOptions leave the suffix null.
    /// </summary>
    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        setting_definitions.AddTextSetting(
            key: API_ENDPOINT_SUFFIX,
            displayName: "API Endpoint Suffix",
            description: "Customise the suffix to be used to query Goods Receipts Ci API endpoint, or leave blank to use the default",
            validation: TextBoxValidations.None,
            defaultValue: string.Empty);
    }

    #endregion

    #region Search types definitions

    /// <summary>
    /// Builds a single search type synchronously and wraps it in a completed task; context,
    /// localisation, connection type and the token are not consulted.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(
            IContext context,
            LocalisationHelper localisation,
            ConnectionTypes connection_type,
            CancellationToken cancellation_token)
    {
        // Any field that you add as a SearchFieldDefinition must also be added to the available fields
        // of the search type. The order of the fields controls the order of filter fields in the portal.
        var search_type = new SearchType(id: "GoodsReceipts", displayName: "Goods Receipts");
        // Copies each definition's id, display name, operators and default value in list order;
        // the formatter is not passed to SearchField.
        foreach (var field in _searchFieldDefinitions)
        {
            search_type.Fields.Add(new SearchField(field.Id, field.DisplayName, field.Operators, field.DefaultValue));
        }

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, [search_type]));
    }

    /// <summary>
    /// Defines the set of available search fields to expose to PriraTor
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<GoodsReceiptCISearchFields>> _searchFieldDefinitions =
    [
        new(
            Id: "PurchaseOrderNumber",
            DisplayName: "Purchase Order Number",
            Operators:SearchFieldOperators.EqualsOnly,
            Field: GoodsReceiptCISearchFields.PurchaseOrderNumber),
        new(
            Id: "LocationCode",
            DisplayName: "Location Code",
            Operators:SearchFieldOperators.EqualsOnly,
            Field: GoodsReceiptCISearchFields.LocationCode),
        new(
            Id: "TotalReceiptIncludingBaseAmount",
            DisplayName: "Total Receipt Amount",
            Operators:SearchFieldOperators.EqualsOnly,
            Field: GoodsReceiptCISearchFields.TotalReceiptIncludingBaseAmount,
            Formatter: SearchValueFormatters.Currency),
        new(
            Id: "BackOrderNumber",
            DisplayName: "Back Order Number",
            Operators:SearchFieldOperators.EqualsOnly,
            Field: GoodsReceiptCISearchFields.BackOrderNumber)
    ];
    #endregion

    #region Load search parameters

    public ISearchElement<GoodsReceiptCISearchFields> LoadSearchParams(
        ISettings settings,
        LocalisationHelper localisation,
        ConnectionTypes connection_type,
        SearchQuery search_query)
    {
        // Uses the same definitions list as the search type, so the ids a query carries match the
        // ones GetSearchTypesAsync advertised.
        return SearchQueryConverter.ToSearchExpression(search_query, _searchFieldDefinitions);
    }

    #endregion

    #region Load request options

    public RequestOptions LoadRequestOptions(ISettings settings)
    {
        string? suffix = null;
        // A null or empty setting leaves suffix null instead of passing an empty string, so a
        // blank setting and an unset one yield identical options.
        if (!string.IsNullOrEmpty(settings[API_ENDPOINT_SUFFIX].Value))
        {
            suffix = settings[API_ENDPOINT_SUFFIX].Value;
        }

        return new RequestOptions
        {
            ApiEndpointSuffix = suffix,
        };
    }

    #endregion

    #region Executing search

    public IApiCollection<IGoodsReceiptDetailsCI> ExecuteSearchAsync(
        IContext context,
        IFinancialsClient client,
        ISearchElement<GoodsReceiptCISearchFields> search_expression,
        RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching goods receipts list");

        // The client's collection is returned as is, without awaiting or filtering here.
        return client.SearchGoodsReceiptListCIAsync(search_expression, request_options);
    }

    #endregion

    #region Transforming search results

    public IEnumerable<ISearchNode> MakeSearchNodes(
        IEnumerable<IGoodsReceiptDetailsCI> selected_items,
        IEnumerable<NodeProperty> properties)
    {
        // Convert the list of search fields the remote client requested
        // into a series of nodes to return
        var search_nodes = new SearchNodeList();

        // One node is made per receipt in the order the items arrive; an empty input yields an
        // empty list.
        foreach (var item in selected_items)
        {
            // Id and Name both use the purchase order number. The amount goes through the
            // invariant culture, so 1234.5 becomes "1234.5" whatever the server culture. The
            // back-order number is interpolated, which also turns null into an empty string.
            var node = new SearchNode
            {
                Id = item.PurchaseOrderNumber,
                Name = item.PurchaseOrderNumber,
                Properties = new Dictionary<string, string>
                {
                    { Properties.PURCHASE_ORDER_NUMBER, item.PurchaseOrderNumber },
                    { Properties.RECEIPT_STATUS, item.ReceiptStatus },
                    { Properties.TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT, item.TotalReceiptIncludingBaseAmount.ToString(CultureInfo.InvariantCulture) },
                    { Properties.RECEIPT_DATE, item.ReceiptDate },
                    { Properties.RECEIPT_USER_NAME, item.ReceiptUserName },
                    { Properties.LOCATION_CODE, item.LocationCode },
                    { Properties.BACK_ORDER_NUMBER, $"{item.BackOrderNumber}"},
                }
            };
            // Extra API properties are merged into this dictionary. It was created with the
            // default comparer, so keys match case-sensitively, and an extra property with an
            // identical key replaces the mapped value.
            search_nodes.Add(node.AppendAdditionalPropertiesFrom(item));
        }
        return search_nodes;
    }

    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields, LocalisationHelper localisation)
    {
        // Converts the list of search fields that the user selected into
        // PriraTor's representation of node properties
        var output_list = new List<NodeProperty>();

        // The display_fields may be empty; in that case return all fields.
        var fields = new List<string>();
        // A null or empty list selects every known property. Otherwise names not in Properties.ALL
        // are dropped, while the caller's order and any duplicates are kept. For example,
        // ["LocationCode", "Foo"] yields only the Location Code property.
        if (display_fields is not null && display_fields.Any())
        {
            fields.AddRange(display_fields.Where(x => Properties.ALL.Contains(x)));
        }
        else
        {
            fields.AddRange(Properties.ALL);
        }

        foreach (var field in fields)
        {
            // Every member of ALL has a case, so each filtered name adds exactly one NodeProperty.
            // A name added to ALL without a case here would be skipped silently.
            switch (field)
            {
                case Properties.PURCHASE_ORDER_NUMBER:
                    output_list.Add(new NodeProperty(field, "Purchase Order Number", NodePropertyTypes.Text));
                    break;
                case Properties.RECEIPT_STATUS:
                    output_list.Add(new NodeProperty(field, "Receipt Status", NodePropertyTypes.KeyValue));
                    break;
                case Properties.TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT:
                    output_list.Add(new NodeProperty(field, "Total Receipt Including Base Amount", NodePropertyTypes.Currency));
                    break;    
                case Properties.RECEIPT_DATE:
                    output_list.Add(new NodeProperty(field, "Receipt Date", NodePropertyTypes.Text));
                    break;
                case Properties.RECEIPT_USER_NAME:
                    output_list.Add(new NodeProperty(field, "Receipt User Name", NodePropertyTypes.Text));
                    break;
                case Properties.LOCATION_CODE:
                    output_list.Add(new NodeProperty(field, "Location Code", NodePropertyTypes.Text));
                    break;
                case Properties.BACK_ORDER_NUMBER:
                    output_list.Add(new NodeProperty(field, "Back Order Number", NodePropertyTypes.Currency));
                    break;
            }
        }
        return output_list;
    }

    /// <summary>
    /// These strings key both the node dictionary built in MakeSearchNodes and the properties
    /// listed by MakeSearchNodeProperties, so the two methods must stay in step.
    /// </summary>
    static class Properties
    {
        public const string PURCHASE_ORDER_NUMBER = "PurchaseOrderNumber";
        public const string RECEIPT_DATE = "ReceiptDate";
        public const string RECEIPT_STATUS = "ReceiptStatus";
        public const string RECEIPT_USER_NAME = "ReceiptUserName";
        public const string TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT = "TotalReceiptIncludingBaseAmount";
        public const string LOCATION_CODE = "LocationCode";
        public const string BACK_ORDER_NUMBER = "BackOrderNumber";

        /// <summary>
        /// Filters the requested display fields with the default ordinal comparer, so
        /// "locationcode" is rejected.
        /// </summary>
        public static readonly HashSet<string> ALL =
        [
            PURCHASE_ORDER_NUMBER,
            RECEIPT_STATUS,
            TOTAL_RECEIPT_INCLUDING_BASE_AMOUNT,
            RECEIPT_DATE,
            RECEIPT_USER_NAME,
            LOCATION_CODE,
            BACK_ORDER_NUMBER,
        ];
    }

    #endregion
}

/// <summary>
/// Helpers for converting search nodes.
/// </summary>
static class SearchNodeExtensions
{
    /// <summary>
    /// Appends additional "unknown" properties for the result. Allows any new properties
    /// that come from the API (which would have been materialised into AdditionalProperties)
    /// to be accessed by users.
    /// </summary>
    /// <param name="searchNode">The search node to extend.</param>
    /// <param name="readModel">The original read model which generated this search node.</param>
    /// <returns>The modified search node</returns>
    public static SearchNode AppendAdditionalPropertiesFrom(this SearchNode searchNode, IReadModel readModel)
    {
        // Null or empty additional properties leave the node untouched, and the same instance is
        // returned.
        var additionalProps = readModel.GetAdditionalPropertiesOrNull();
        if (additionalProps is not null && additionalProps.Count > 0)
        {
            // A new dictionary is created only when the node has none, and that one ignores case
            // under the current culture. An existing dictionary keeps its own comparer.
            searchNode.Properties ??= new(StringComparer.CurrentCultureIgnoreCase);
            foreach (var prop in additionalProps)
            {
                var value = FormatValue(prop.Value);

                // An existing key is overwritten so the API value wins; TryAdd then covers the
                // remaining keys without throwing.
                if (searchNode.Properties.ContainsKey(prop.Key))
                {
                    searchNode.Properties[prop.Key] = value;
                }
                else
                {
                    searchNode.Properties.TryAdd(prop.Key, value);
                }
            }
        }
        return searchNode;
    }

    /// <summary>
    /// Numbers, booleans and dates use the invariant culture, so 2.5 gives "2.5" rather than a
    /// comma form, and true gives "True". Strings pass through unchanged, other types use their own
    /// ToString, and null gives null.
    /// </summary>
    private static string FormatValue(object? value) => value switch
    {
        bool b => b.ToString(CultureInfo.InvariantCulture),
        int i => i.ToString(CultureInfo.InvariantCulture),
        long l => l.ToString(CultureInfo.InvariantCulture),
        decimal d => d.ToString(CultureInfo.InvariantCulture),
        float f => f.ToString(CultureInfo.InvariantCulture),
        double d => d.ToString(CultureInfo.InvariantCulture),
        DateTime dt => dt.ToString(CultureInfo.InvariantCulture),
        DateTimeOffset dto => dto.ToString(CultureInfo.InvariantCulture),
        string s => s,
        _ => value?.ToString(),
    };
}
