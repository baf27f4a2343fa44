/*
 * Exposes requisitioners from the accounts payable API as searchable leaf nodes.
 * GetSearchTypesAsync publishes one "Requisitioner" search type whose fields come from
 * NodeProperties. SearchNodesAsync passes the OData query through to the client and maps each
 * result to a node keyed by its id. On failure it returns the API's errors or a generic message.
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

internal sealed class SearchRequisitioners : ISearchHandler
{
	/// <summary>
	/// Keys must stay in step with the Properties dictionary built in SearchNodesAsync.
	/// </summary>
	public IReadOnlyDictionary<string, NodeProperty> NodeProperties { get; } = new Dictionary<string, NodeProperty>
	{
		{ "RequisitionerId", new NodeProperty("RequisitionerId", "Id", NodePropertyTypes.Number) },
		{ "RequisitionerPosition", new NodeProperty("RequisitionerPosition", "Position", NodePropertyTypes.Text) },
		{ "RequisitionerName", new NodeProperty("RequisitionerName", "Name", NodePropertyTypes.Text) },
	};

	public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, AuthorityClientFactory clientFactory, ISettings searchSettings, CancellationToken cancellationToken)
	{
		var searchType = new SearchType("Requisitioner", "Requisitioner");

		var fields = NodeProperties.Values.Select(x => new SearchField(x.Id, x.DisplayName, SearchFieldOperators.FromNodePropertyType(x.Type)));
		searchType.Fields.AddRange(fields);

		return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, [searchType]));
	}

	public async Task<SearchNodesResult> SearchNodesAsync(IContext context, AuthorityClientFactory clientFactory, SearchSettings settings, ODataQuery odataQuery, CancellationToken cancellationToken)
    {
        context.Logger.LogInformation("Searching Requistioners");

        using var client = clientFactory.Create<AccountsPayableOcrClient>();

        // Filter, order, top and skip are handed to the API unchanged.
        var reqs = await client.GetRequisitionersAsync(odataQuery.Filter, odataQuery.OrderBy, odataQuery.Top, odataQuery.Skip, cancellationToken).ConfigureAwait(false);

        // A null response also fails this test, so it is reported as an error, not a crash.
        if (reqs?.Status is not ApiResponseListOfRequisitionerDataStatus.Success)
        {
            return new SearchNodesResult(StatusCodes.Failure, reqs?.Errors ?? ["Query error"]);
        }

        var properties = NodeProperties.Values.ToList();

        // Nodes are named after the requisitioner, and the numeric id becomes the string Id.
        var nodes = reqs.Result?.Select(requisitioner => new SearchNode
        {
            Id = $"{requisitioner.RequisitionerId}",
            IsContainer = false,
            Name = requisitioner.RequisitionerName,
            HasChildren = false,
            Properties = new Dictionary<string, string>
            {
                { "RequisitionerId", $"{requisitioner.RequisitionerId}" },
                { "RequisitionerPosition", requisitioner.RequisitionerPosition },
                { "RequisitionerName", requisitioner.RequisitionerName }
            }
        }).ToArray();

        // An empty array stands in when the API returned no result list.
        return new SearchNodesResult(StatusCodes.Success, properties, nodes ?? []);
    }
}
