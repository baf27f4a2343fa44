/*
 * Exposes purchase order totals from the accounts payable API as searchable, flat nodes.
 * GetSearchTypesAsync publishes one "PurchaseOrder" search type whose fields are built from
 * NodeProperties. SearchNodesAsync forwards the OData filter, sort and paging values to the client
 * and maps each returned order into a leaf node with string properties under the same keys. A null
 * or unsuccessful response is reported as a failure carrying the API's errors or a generic
 * message.
 */
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using ISettings = PriraTor.WebApps.Connectors.Sdk.ISettings;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class SearchPurchaseOrders : ISearchHandler
{
	/// <summary>
	/// These keys must match the keys filled in SearchNodesAsync, because both the advertised
	/// search fields and the returned property list come from this dictionary.
	/// </summary>
	public IReadOnlyDictionary<string, NodeProperty> NodeProperties { get; } = new Dictionary<string, NodeProperty>
	{
		{ "OrderId", new NodeProperty("OrderId", "Order ID", NodePropertyTypes.Number) },
		{ "CreditorId", new NodeProperty("CreditorId", "Creditor ID", NodePropertyTypes.Number) },
		{ "Description", new NodeProperty("Description", "Description", NodePropertyTypes.Text) },
		{ "OrderTotalGstInclusive", new NodeProperty("OrderTotalGstInclusive", "Total Amount (inc. GST)", NodePropertyTypes.Number) },
		{ "OrderGst", new NodeProperty("OrderGst", "GST", NodePropertyTypes.Number) },
		{ "OutstandingValueGstInclusive", new NodeProperty("OutstandingValueGstInclusive", "Amount Outstanding (inc. GST)", NodePropertyTypes.Number) },
		{ "OutstandingGst", new NodeProperty("OutstandingGst", "GST Outstanding", NodePropertyTypes.Number) }
	};

	public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, AuthorityClientFactory clientFactory, ISettings searchSettings, CancellationToken cancellationToken)
	{
		var searchType = new SearchType("PurchaseOrder", "Purchase Order");

		// Each field takes its operator set from the property's type rather than from a list kept
		// per field.
		var fields = NodeProperties.Values.Select(x => new SearchField(x.Id, x.DisplayName, SearchFieldOperators.FromNodePropertyType(x.Type)));
		searchType.Fields.AddRange(fields);

		// No I/O is needed here, so the result is wrapped in an already completed task.
		return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, [searchType]));
	}

	public async Task<SearchNodesResult> SearchNodesAsync(IContext context, AuthorityClientFactory clientFactory, SearchSettings settings, ODataQuery odataQuery, CancellationToken cancellationToken)
    {
        context.Logger.LogInformation("Searching Purchase Orders");

        // The client is disposed when the method returns, after the results have been read.
        using var client = clientFactory.Create<AccountsPayableOcrClient>();

        // Filtering, sorting and paging are applied by the API, and this code does not check the
        // returned page size.
        var pos = await client.GetAvailablePurchaseOrdersTotalsAsync(odataQuery.Filter, odataQuery.OrderBy, odataQuery.Top, odataQuery.Skip, cancellationToken).ConfigureAwait(false);

        // The pattern test is also true when pos is null, so a missing response takes the failure
        // branch, which is why the next line still uses null-conditional access.
        if (pos?.Status is not ApiResponseListOfAvailablePurchaseOrderTotalsDataStatus.Success)
        {
            return new SearchNodesResult(StatusCodes.Failure, pos?.Errors ?? ["Query error"]);
        }

        var properties = NodeProperties.Values.ToList();

        // Interpolation formats numbers with the current culture, so an OrderId of 42 becomes the
        // Id "42". A null Result leaves nodes null, and the return below turns that into an empty
        // array.
        var nodes = pos.Result?.Select(purchaseOrder => new SearchNode
        {
            Id = $"{purchaseOrder.OrderId}",
            IsContainer = false,
            Name = purchaseOrder.Description,
            HasChildren = false,
            Properties = new Dictionary<string, string>
            {
                { "OrderId", $"{purchaseOrder.OrderId}" },
				{ "CreditorId", $"{purchaseOrder.CreditorId}" },
				{ "Description", purchaseOrder.Description },
				{ "OrderTotalGstInclusive", $"{purchaseOrder.OrderTotalGstInclusive}" },
				{ "OrderGst", $"{purchaseOrder.OrderGst}" },
				{ "OutstandingValueGstInclusive", $"{purchaseOrder.OutstandingValueGstInclusive}" },
				{ "OutstandingGst", $"{purchaseOrder.OutstandingGst}" }
            }
        }).ToArray();

        return new SearchNodesResult(StatusCodes.Success, properties, nodes ?? []);
    }
}
