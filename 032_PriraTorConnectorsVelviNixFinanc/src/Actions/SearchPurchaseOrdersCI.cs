/*
 * Implements a purchase-order search: it registers two settings and the searchable fields,
 * combines a configured filter expression with the user's query into one search element, runs it
 * through the financials client, and turns each returned order into a result node.
 * AddSettingsDefinitions, LoadSearchParams and LoadRequestOptions share the same settings keys.
 * GetSearchTypesAsync and LoadSearchParams share _searchFieldDefinitions, so the field ids shown
 * to the consumer are the ids the query converter resolves. MakeSearchNodeProperties picks the
 * columns, and MakeSearchNodes fills each column per order through ItemProperty, both keyed by the
 * names in Properties.
 */
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

using PriraTor.Connectors.VelviNix.Financials.Common;

namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    internal class SearchPurchaseOrdersCI : ISearchHandler<PurchaseOrderCISearchFields, IPurchaseOrderDetailsCI>
    {
        /// <summary>
        /// Column names used as keys by both switches below. A name added here needs a case in
        /// MakeSearchNodeProperties and in ItemProperty, or it is silently left out of the columns
        /// and reads as null.
        /// </summary>
        private class Properties
        {
            public const string AMENDMENT_STATUS = "AmendmentStatus";
            public const string DEFAULT_DUE_DATE = "DefaultDueDate";
            public const string ORDER_COMMENT = "OrderComment";
            public const string ORDER_NUMBER = "OrderNumber";
            public const string ORDER_STATUS = "OrderStatus";
            public const string ORDER_TYPE = "OrderType";
            public const string REQUISITION_USER_NAME = "RequisitionUserName";
            public const string REFERENCE_1 = "Reference1";
            public const string SUPPLIER_ACCOUNT_NUMBER_INTERNAL = "SupplierAccountNumberInternal";
            public const string SUPPLIER_NAME = "SupplierName";
            public const string TOTAL_NUMBER_LINES = "TotalNumberLines";
            public const string TOTAL_ORDER_AMOUNT_CURRENCY_INCLUSIVE = "TotalOrderAmountCurrencyInclusive";
            public const string TOTAL_RECEIPT_AMOUNT_CURRENCY_INCLUSIVE = "TotalReceiptAmountCurrencyInclusive";
            public const string LOCATION_CODE = "LocationCode";
            public const string BACK_ORDER_NUMBER = "BackOrderNumber";

            /// <summary>
            /// Acts as the allow-list for display fields. When no fields are requested, every name
            /// here is shown in this set's enumeration order, which HashSet does not promise to
            /// match the order written here.
            /// </summary>
            public static readonly HashSet<string> ALL = new HashSet<string>()
            {
                AMENDMENT_STATUS,
                DEFAULT_DUE_DATE,
                ORDER_COMMENT,
                ORDER_NUMBER,
                ORDER_STATUS,
                ORDER_TYPE,
                REQUISITION_USER_NAME,
                REFERENCE_1,
                SUPPLIER_ACCOUNT_NUMBER_INTERNAL,
                SUPPLIER_NAME,
                TOTAL_NUMBER_LINES,
                TOTAL_ORDER_AMOUNT_CURRENCY_INCLUSIVE,
                TOTAL_RECEIPT_AMOUNT_CURRENCY_INCLUSIVE,
                LOCATION_CODE,
                BACK_ORDER_NUMBER,
            };
        }

        /// <summary>
        /// Settings keys registered in AddSettingsDefinitions and read back by the same strings in
        /// LoadRequestOptions and LoadSearchParams.
        /// </summary>
        private const string API_ENDPOINT_SUFFIX = "ApiEndpointSuffix";
        private const string FILTER_EXPRESSION = "FilterExpression";


        /// <summary>
        /// Each entry binds a consumer field id to a search field enum value and its allowed
        /// operators. Only PurchaseOrderNumber allows Contains; the rest allow Equals only.
        /// SearchQueryConverter matches incoming filter ids against these ids case-insensitively
        /// and throws for an id that is not listed here.
        /// </summary>
        private readonly IReadOnlyList<SearchFieldDefinition<PurchaseOrderCISearchFields>> _searchFieldDefinitions =
            new SearchFieldDefinition<PurchaseOrderCISearchFields>[] {
                new SearchFieldDefinition<PurchaseOrderCISearchFields>("SupplierAccountNumber", "Supplier Account Number", SearchFieldOperators.EqualsOnly, PurchaseOrderCISearchFields.SupplierAccountNumber, ""),
                new SearchFieldDefinition<PurchaseOrderCISearchFields>("PurchaseOrderNumber", "Purchase Order Number", SearchFieldOperators.ContainsOnly, PurchaseOrderCISearchFields.PurchaseOrderNumber, ""),
                new SearchFieldDefinition<PurchaseOrderCISearchFields>("PurchaseOrderStatus", "Purchase Order Status", SearchFieldOperators.EqualsOnly, PurchaseOrderCISearchFields.PurchaseOrderStatus, ""),
                new SearchFieldDefinition<PurchaseOrderCISearchFields>("Reference1", "Reference 1", SearchFieldOperators.EqualsOnly, PurchaseOrderCISearchFields.Reference1, ""),
                new SearchFieldDefinition<PurchaseOrderCISearchFields>("LocationCode", "Location Code", SearchFieldOperators.EqualsOnly, PurchaseOrderCISearchFields.LocationCode, "")};

        public void AddSettingsDefinitions(ISettings setting_definitions)
        {
            // The empty default makes LoadRequestOptions leave the suffix null.
            setting_definitions.AddTextSetting(API_ENDPOINT_SUFFIX, "API Endpoint Suffix", "Customise the suffix to be used to query Purchase Orders Ci API endpoint, or leave blank to use the default", TextBoxValidations.None, string.Empty);
            // The empty default means no fixed filter is added in LoadSearchParams.
            setting_definitions.AddTextSetting(FILTER_EXPRESSION, "Filter Expression", "The filter expression to use for the search", TextBoxValidations.None, "");
        }

        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, ConnectionTypes connection_type, CancellationToken cancellation_token)
        {
            // Fields are copied from _searchFieldDefinitions, so the ids the consumer sends back
            // are ones SearchQueryConverter can resolve.
            var search_type = new SearchType("PurchaseOrders", "Purchase Orders");

            // Add search fields based on the definitions above
            foreach (var field_definition in _searchFieldDefinitions)
            {
                search_type.Fields.Add(new SearchField(field_definition.Id, field_definition.DisplayName, field_definition.Operators, field_definition.DefaultValue));
            }

            // Return the search types result to the consumer which will handle the request
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.OK, new []{ search_type }));
        }

        public ISearchElement<PurchaseOrderCISearchFields> LoadSearchParams(ISettings settings, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query)
        {
            var expressions = new List<ISearchElement<PurchaseOrderCISearchFields>>();

            // A non-empty setting is parsed and mapped to a search element that is always ANDed
            // with the user's query. For example, with a filter expression set and two user
            // filters, the list holds the parsed element first and the user's combined condition
            // second, and both must hold.
            var filter_expression = settings[FILTER_EXPRESSION].Value;
            if (!string.IsNullOrEmpty(filter_expression))
            {
                var mapper = new SearchElementMapper<PurchaseOrderCISearchFields>(new PurchaseOrderCiSearchElementFieldMapper());
                var parser = new WebApps.Connectors.Search.Parsing.SearchParser();
                var node = parser.Parse(filter_expression);
                expressions.Add(mapper.Map(node));
            }

            // The user's filters are first joined with the query's own operator, so they can use
            // Or internally while still sitting under the And with the configured filter.
            var search_expression = SearchQueryConverter.ToSearchExpression(search_query, _searchFieldDefinitions);
            if (search_expression != null)
            {
                expressions.Add(search_expression);
            }

            // If neither part is present, an empty array is passed to Reduce.
            return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, expressions.ToArray());
        }

        public RequestOptions LoadRequestOptions(ISettings settings)
        {
            // Stays null unless the setting has a value, so a blank setting is passed as no suffix
            // rather than as an empty string.
            string api_endpoint_suffix = null;

            if (!string.IsNullOrEmpty(settings[API_ENDPOINT_SUFFIX].Value))
            {
                api_endpoint_suffix = settings[API_ENDPOINT_SUFFIX].Value;
            }

            return new RequestOptions { ApiEndpointSuffix = api_endpoint_suffix };
        }

        /// <summary>
        /// Returns the client's collection unchanged. Logging is the only extra step.
        /// </summary>
        public IApiCollection<IPurchaseOrderDetailsCI> ExecuteSearchAsync(IContext context, IFinancialsClient client,
            ISearchElement<PurchaseOrderCISearchFields> search_expression, RequestOptions request_options)
        {
            context.Logger.LogInformation("Searching purchase orders list");
            return client.SearchPurchaseOrderListCIAsync(search_expression, request_options);
        }


        public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IPurchaseOrderDetailsCI> selected_items, IEnumerable<NodeProperty> properties)
        {
            var nodes = new SearchNodeList();

            foreach (var item in selected_items)
            {
                // A null order number gives an empty Id and the name "Purchase Order " with
                // nothing after it. Properties stays null when no property list is passed. A
                // property list with repeated ids makes ToDictionary throw.
                var search_node = new SearchNode
                {
                    Id = item.OrderNumber ?? "",
                    Name = $"Purchase Order {item.OrderNumber}",
                    Properties = properties?.ToDictionary(x => x.Id, x => ItemProperty(item, x.Id))
                };

                // The node returned by AppendAdditionalPropertiesFrom is the one stored.
                nodes.Add(search_node.AppendAdditionalPropertiesFrom(item));
            }

            return nodes;
        }

        public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields, LocalisationHelper localisation)
        {
            var properties = new List<NodeProperty>();

            var all_properties = new List<string>();

            // No requested fields means all columns. Otherwise unknown names are dropped and the
            // requested order is kept. For example, ["SupplierName", "Foo", "OrderNumber"] yields
            // SupplierName then OrderNumber. Repeated names are not removed, and the resulting
            // duplicate ids would make ToDictionary in MakeSearchNodes throw.
            if (display_fields == null || !display_fields.Any())
            {
                all_properties.AddRange(Properties.ALL);
            }
            else
            {
                all_properties.AddRange(display_fields.Where(x => Properties.ALL.Contains(x)));
            }

            foreach (var field_name in all_properties)
            {
                // Every name reaching here passed the ALL filter. Line counts, amounts and the
                // back order number are typed Numeric, and the rest are Text.
                switch (field_name)
                {
                    case Properties.AMENDMENT_STATUS:
                        properties.Add(new NodeProperty(Properties.AMENDMENT_STATUS, "Amendment Status", NodePropertyTypes.Text));
                        break;
                    case Properties.DEFAULT_DUE_DATE:
                        properties.Add(new NodeProperty(Properties.DEFAULT_DUE_DATE, "Default Due Date", NodePropertyTypes.Text));
                        break;
                    case Properties.ORDER_COMMENT:
                        properties.Add(new NodeProperty(Properties.ORDER_COMMENT, "Order Comment", NodePropertyTypes.Text));
                        break;
                    case Properties.ORDER_NUMBER:
                        properties.Add(new NodeProperty(Properties.ORDER_NUMBER, "Order Number", NodePropertyTypes.Text));
                        break;
                    case Properties.ORDER_STATUS:
                        properties.Add(new NodeProperty(Properties.ORDER_STATUS, "Order Status", NodePropertyTypes.Text));
                        break;
                    case Properties.ORDER_TYPE:
                        properties.Add(new NodeProperty(Properties.ORDER_TYPE, "Order Type", NodePropertyTypes.Text));
                        break;
                    case Properties.REQUISITION_USER_NAME:
                        properties.Add(new NodeProperty(Properties.REQUISITION_USER_NAME, "Requisition User Name", NodePropertyTypes.Text));
                        break;
                    case Properties.REFERENCE_1:
                        properties.Add(new NodeProperty(Properties.REFERENCE_1, "Reference 1", NodePropertyTypes.Text));
                        break;
                    case Properties.SUPPLIER_ACCOUNT_NUMBER_INTERNAL:
                        properties.Add(new NodeProperty(Properties.SUPPLIER_ACCOUNT_NUMBER_INTERNAL, "Supplier Account Number Internal", NodePropertyTypes.Text));
                        break;
                    case Properties.SUPPLIER_NAME:
                        properties.Add(new NodeProperty(Properties.SUPPLIER_NAME, "Supplier Name", NodePropertyTypes.Text));
                        break;
                    case Properties.TOTAL_NUMBER_LINES:
                        properties.Add(new NodeProperty(Properties.TOTAL_NUMBER_LINES, "Total Number Lines", NodePropertyTypes.Numeric));
                        break;
                    case Properties.TOTAL_ORDER_AMOUNT_CURRENCY_INCLUSIVE:
                        properties.Add(new NodeProperty(Properties.TOTAL_ORDER_AMOUNT_CURRENCY_INCLUSIVE, "Total Order Amount Currency Inclusive", NodePropertyTypes.Numeric));
                        break;
                    case Properties.TOTAL_RECEIPT_AMOUNT_CURRENCY_INCLUSIVE:
                        properties.Add(new NodeProperty(Properties.TOTAL_RECEIPT_AMOUNT_CURRENCY_INCLUSIVE, "Total Receipt Amount Currency Inclusive", NodePropertyTypes.Numeric));
                        break;
                    case Properties.LOCATION_CODE:
                        properties.Add(new NodeProperty(Properties.LOCATION_CODE, "Location Code", NodePropertyTypes.Text));
                        break;
                    case Properties.BACK_ORDER_NUMBER:
                        properties.Add(new NodeProperty(Properties.BACK_ORDER_NUMBER, "Back Order Number", NodePropertyTypes.Numeric));
                        break;
                }
            }
            return properties;
        }

        /// <summary>
        /// Reads one column value of an order as a string. Numeric values are turned into text by
        /// interpolation, and an unknown property name returns null.
        /// </summary>
        internal static string ItemProperty(IPurchaseOrderDetailsCI chart_item, string property_name)
        {
            switch (property_name)
            {
                case Properties.AMENDMENT_STATUS:
                    return chart_item.AmendmentStatus;
                case Properties.DEFAULT_DUE_DATE:
                    return chart_item.DefaultDueDate;
                case Properties.ORDER_COMMENT:
                    return chart_item.OrderComment;
                case Properties.ORDER_NUMBER:
                    return chart_item.OrderNumber;
                case Properties.ORDER_STATUS:
                    return chart_item.OrderStatus;
                case Properties.ORDER_TYPE:
                    return chart_item.OrderType;
                case Properties.REQUISITION_USER_NAME:
                    return chart_item.RequisitionUserName;
                case Properties.REFERENCE_1:
                    return chart_item.Reference1;
                case Properties.SUPPLIER_ACCOUNT_NUMBER_INTERNAL:
                    return chart_item.SupplierAccountNumberInternal;
                case Properties.SUPPLIER_NAME:
                    return chart_item.SupplierName;
                case Properties.TOTAL_NUMBER_LINES:
                    // Interpolation formats with the current culture, so decimal separators and
                    // digit grouping follow the thread's culture even though the column is typed
                    // Numeric.
                    return $"{chart_item.TotalNumberLines}";
                case Properties.TOTAL_ORDER_AMOUNT_CURRENCY_INCLUSIVE:
                    return $"{chart_item.TotalOrderAmountCurrencyInclusive}";
                case Properties.TOTAL_RECEIPT_AMOUNT_CURRENCY_INCLUSIVE:
                    return $"{chart_item.TotalReceiptAmountCurrencyInclusive}";
                case Properties.LOCATION_CODE:
                    return chart_item.LocationCode;
                case Properties.BACK_ORDER_NUMBER:
                    return $"{chart_item.BackOrderNumber}";


            }
            // Reached for any name not in Properties, so MakeSearchNodes stores a null value under
            // that id.
            return null;
        }

    }
}
