/*
 * Lets users search purchase order dissection records through a financials client and shows the
 * results as search nodes. Two field lists, keyed by the same property names, drive the work:
 * _searchFieldDefinitions describes what can be searched, and _nodePropertyMappings describes what
 * can be shown. A search runs in stages. GetSearchTypesAsync publishes the fields.
 * LoadSearchParams joins the stored filter setting and the user's query into one element.
 * ExecuteSearchAsync sends it to the client. MakeSearchNodeProperties and MakeSearchNodes turn the
 * returned records into columns and nodes.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.VelviNix.Financials.Common;
using PriraTor.WebApps.Connectors.Search.Parsing;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search.SearchFields;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis.Search;
using PriraTor.Connectors.VelviNix.Financials.Localisation;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

// ReSharper disable once InconsistentNaming
// ReSharper disable once IdentifierTypo
internal sealed class SearchPurchaseOrderDissections : ISearchHandler<PurchaseOrderDissectionSearchFields, IPurchaseOrderDissectionDetails>
{
    /// <summary>
    /// Key of the single text setting. AddSettingsDefinitions registers it under this key and
    /// LoadSearchParams reads it back, so both must use the same value.
    /// </summary>
    private const string FilterExpression = "FilterExpression";

    /// <summary>
    /// Searchable fields, each linking a property name, a display label, the allowed operators and
    /// the field enum value. The three amounts, the GST amount and the line number allow only
    /// equality, while text fields get the text operator set. The same list is published by
    /// GetSearchTypesAsync and used to turn the user query into an expression.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<PurchaseOrderDissectionSearchFields>> _searchFieldDefinitions =
    [
        new(nameof(IPurchaseOrderDissectionDetails.AccountNumber), "Account Number", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.AccountNumber),
            new(nameof(IPurchaseOrderDissectionDetails.AmountExclusive), "Amount Exclusive", SearchFieldOperators.EqualsOnly, PurchaseOrderDissectionSearchFields.AmountExclusive),
            new(nameof(IPurchaseOrderDissectionDetails.AmountInclusive), "Amount Inclusive", SearchFieldOperators.EqualsOnly, PurchaseOrderDissectionSearchFields.AmountInclusive),
            new(nameof(IPurchaseOrderDissectionDetails.FundAccountNumber), "Fund Account Number", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.FundAccountNumber),
            new(nameof(IPurchaseOrderDissectionDetails.FundLedgerName), "Fund Ledger Name", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.FundLedgerName),
            new(nameof(IPurchaseOrderDissectionDetails.GstAmount), "Gst Amount", SearchFieldOperators.EqualsOnly, PurchaseOrderDissectionSearchFields.GstAmount),
            new(nameof(IPurchaseOrderDissectionDetails.GstCode), "Gst Code", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.GstCode),
            new(nameof(IPurchaseOrderDissectionDetails.LedgerCode), "Ledger Code", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.LedgerCode),
            new(nameof(IPurchaseOrderDissectionDetails.LedgerName), "Ledger Name", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.LedgerName),
            new(nameof(IPurchaseOrderDissectionDetails.LineNumber), "Line Number", SearchFieldOperators.EqualsOnly, PurchaseOrderDissectionSearchFields.LineNumber),
            new(nameof(IPurchaseOrderDissectionDetails.OrderNumber), "Order Number", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.OrderNumber),
            new(nameof(IPurchaseOrderDissectionDetails.PurchaseSystem), "Purchase System", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.PurchaseSystem),
            new(nameof(IPurchaseOrderDissectionDetails.ResourceCode), "Resource Code", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.ResourceCode),
            new(nameof(IPurchaseOrderDissectionDetails.ResourceGroup), "Resource Group", SearchFieldOperators.TextOperators, PurchaseOrderDissectionSearchFields.ResourceGroup)
    ];

    /// <summary>
    /// Display mappings whose declared order becomes the default column order. Each getter returns
    /// a string, and numbers are formatted with the invariant culture. For example, an amount of
    /// 12.5 is always written "12.5", never "12,5", whatever the server's locale.
    /// </summary>
    private IReadOnlyList<NodePropertyMapping> _nodePropertyMappings =
    [
        new(nameof(IPurchaseOrderDissectionDetails.AccountNumber), "Account Number", NodePropertyTypes.Text, (x) => x.AccountNumber),
        new(nameof(IPurchaseOrderDissectionDetails.AmountExclusive), "Amount Exclusive", NodePropertyTypes.Currency, (x) => x.AmountExclusive.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        new(nameof(IPurchaseOrderDissectionDetails.AmountInclusive), "Amount Inclusive", NodePropertyTypes.Currency, (x) => x.AmountInclusive.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        new(nameof(IPurchaseOrderDissectionDetails.FundAccountNumber), "Fund Account Number", NodePropertyTypes.Text, (x) => x.FundAccountNumber),
        new(nameof(IPurchaseOrderDissectionDetails.FundLedgerName), "Fund Ledger Name", NodePropertyTypes.Text, (x) => x.FundLedgerName),
        new(nameof(IPurchaseOrderDissectionDetails.GstAmount), "Gst Amount", NodePropertyTypes.Currency, (x) => x.GstAmount.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        new(nameof(IPurchaseOrderDissectionDetails.GstCode), "Gst Code", NodePropertyTypes.Text, (x) => x.GstCode),
        new(nameof(IPurchaseOrderDissectionDetails.LedgerCode), "Ledger Code", NodePropertyTypes.Text, (x) => x.LedgerCode),
        new(nameof(IPurchaseOrderDissectionDetails.LedgerName), "Ledger Name", NodePropertyTypes.Text, (x) => x.LedgerName),
        new(nameof(IPurchaseOrderDissectionDetails.LineNumber), "Line Number", NodePropertyTypes.Currency, (x) => x.LineNumber.ToString(System.Globalization.CultureInfo.InvariantCulture)),
        new(nameof(IPurchaseOrderDissectionDetails.OrderNumber), "Order Number", NodePropertyTypes.Text, (x) => x.OrderNumber),
        new(nameof(IPurchaseOrderDissectionDetails.PurchaseSystem), "Purchase System", NodePropertyTypes.Text, (x) => x.PurchaseSystem),
        new(nameof(IPurchaseOrderDissectionDetails.ResourceCode), "Resource Code", NodePropertyTypes.Text, (x) => x.ResourceCode),
        new(nameof(IPurchaseOrderDissectionDetails.ResourceGroup), "Resource Group", NodePropertyTypes.Text, (x) => x.ResourceGroup)
    ];

    /// <summary>
    /// The default is an empty string and there is no validation. An empty value means
    /// LoadSearchParams adds no stored filter.
    /// </summary>
    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
        setting_definitions.AddTextSetting(FilterExpression, "Filter Expression", "The filter expression to use for the search", TextBoxValidations.None, "");
    }

    /// <summary>
    /// Runs synchronously and returns an already completed task. It holds a single search type
    /// whose fields are copied from _searchFieldDefinitions in their declared order.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, LocalisationHelper localisation, ConnectionTypes connection_type, CancellationToken cancellationToken)
    {
        var searchType = new SearchType("PurchaseOrderDissection", "Purchase Order Dissection");
        foreach (var searchField in _searchFieldDefinitions)
        {
            searchType.Fields.Add(new SearchField(searchField.Id, searchField.DisplayName, searchField.Operators, searchField.DefaultValue));
        }

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, [searchType]));
    }

    /// <summary>
    /// Collects up to two conditions, the parsed stored filter and the converted user query, then
    /// combines them.
    /// </summary>
    public ISearchElement<PurchaseOrderDissectionSearchFields> LoadSearchParams(ISettings settings, LocalisationHelper localisation, ConnectionTypes connection_type, SearchQuery search_query)
    {
        var searchExpressions = new List<ISearchElement<PurchaseOrderDissectionSearchFields>>();
        var filterExpression = settings[FilterExpression].Value;
        if (!string.IsNullOrEmpty(filterExpression))
        {
            // The parser produces a generic element tree. The mapper then turns its field
            // references into PurchaseOrderDissectionSearchFields values through the dedicated
            // field mapper.
            var searchElementMapper = new SearchElementMapper<PurchaseOrderDissectionSearchFields>(new PurchaseOrderDissectionSearchElementFieldMapper());
            var parser = new SearchParser();
            var searchElement = parser.Parse(filterExpression);
            searchExpressions.Add(searchElementMapper.Map(searchElement));
        }

        // This result can be null. When it is, only the stored filter, if any, goes into the
        // combination.
        var searchExpression = search_query.ToSearchExpression(_searchFieldDefinitions);
        if (searchExpression is not null)
        {
            searchExpressions.Add(searchExpression);
        }

        // Combines the collected conditions with AND. For example, a stored filter on LedgerCode
        // plus a query on OrderNumber returns only records that match both.
        return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, searchExpressions.ToArray());
    }

    /// <summary>
    /// Builds fresh default request options on every call. The setting argument does not change
    /// them.
    /// </summary>
    public global::VelviNix.FinancialsApis.RequestOptions LoadRequestOptions(ISettings setting)
    {
        return new global::VelviNix.FinancialsApis.RequestOptions();
    }

    /// <summary>
    /// Logs first, then returns the client's collection directly without awaiting anything, even
    /// though the name ends in Async.
    /// </summary>
    public IApiCollection<IPurchaseOrderDissectionDetails> ExecuteSearchAsync(IContext context, IFinancialsClient client, ISearchElement<PurchaseOrderDissectionSearchFields> search_expression, global::VelviNix.FinancialsApis.RequestOptions request_options)
    {
        context.Logger.LogInformation("Searching Purchase Order Dissection list");
        return client.SearchPurchaseOrderDissectionListAsync(search_expression, request_options);
    }

    public IEnumerable<NodeProperty> MakeSearchNodeProperties(IEnumerable<string> display_fields, LocalisationHelper localisation)
    {
        // When no fields are requested, all 14 mappings are used in their declared order.
        // Otherwise display_fields is enumerated twice, once here and once in the loop below.
        if (!display_fields.Any())
        {
            display_fields = _nodePropertyMappings.Select(x => x.Id).ToArray();
        }

        // Output follows the order of display_fields. Names with no mapping are skipped without
        // error, and a name listed twice produces two properties.
        foreach (var display_field in display_fields)
        {
            // Matching ignores case under the current culture, so "ledgercode" finds the
            // LedgerCode mapping.
            var mapping = _nodePropertyMappings.FirstOrDefault(x => x.Id.Equals(display_field, StringComparison.CurrentCultureIgnoreCase));
            if (mapping is not null)
            {
                // ReSharper disable once InvertIf
                yield return new NodeProperty(mapping.Id, mapping.DisplayName, mapping.Type);
            }
        }
    }

    /// <summary>
    /// The iterator is lazy, so each item is mapped only as the caller enumerates. Extra properties
    /// from the item are appended after the mapped node.
    /// </summary>
    public IEnumerable<ISearchNode> MakeSearchNodes(IEnumerable<IPurchaseOrderDissectionDetails> items, IEnumerable<NodeProperty> properties)
    {
        foreach (var item in items)
        {
            yield return MapSearchNode(item).AppendAdditionalPropertiesFrom(item);
        }
    }

    /// <summary>
    /// Id and Name are both the order number, so several dissection lines of the same order produce
    /// nodes with the same Id. Properties always hold all 14 mapped values, whatever columns were
    /// requested. ToDictionary needs the mapping ids to stay unique.
    /// </summary>
    private SearchNode MapSearchNode(IPurchaseOrderDissectionDetails item) => new()
    {
        Id = item.OrderNumber,
        Name = item.OrderNumber,
        Properties = _nodePropertyMappings.ToDictionary(x => x.Id, x => x.ValueGetter(item))
    };

    /// <summary>
    /// Links a property name to its label, its display type and a getter that formats the value as
    /// a string.
    /// </summary>
    private record NodePropertyMapping(string Id, string DisplayName, NodePropertyTypes Type, Func<IPurchaseOrderDissectionDetails, string> ValueGetter);
}
