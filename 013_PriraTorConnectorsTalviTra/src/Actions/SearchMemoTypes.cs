/*
 * Exposes memo types as a searchable node type. The search type offers one field per entry in the
 * property map. A search forwards the query's filter, ordering, top and skip to the
 * accounts-payable client and turns each returned memo type into a leaf node. Both methods read
 * the same property map, but the per-node property values are filled in by hand, so the two must
 * be kept in step.
 */
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class SearchMemoTypes : ISearchHandler
{
    /// <summary>
    /// Each key equals its property's Id. The keys of the Properties dictionary built for each node
    /// in SearchNodesAsync use the same strings.
    /// </summary>
    public IReadOnlyDictionary<string, NodeProperty> NodeProperties { get; } =
        new Dictionary<string, NodeProperty>()
        {
            {
                "Type",
                new NodeProperty("Type", "Type", NodePropertyTypes.Number)
            },
            {
                "Description",
                new NodeProperty("Description", "Description",
                    NodePropertyTypes.String)
            }
        };

    public Task<GetSearchTypesResult> GetSearchTypesAsync(
        IContext context,
        AuthorityClientFactory clientFactory,
        ISettings searchSettings,
        CancellationToken cancellationToken)
    {
        var searchType = new SearchType("MemoType", "Memo Type", null);
        // Each field's allowed operators come from its property's node type, not from a per-field
        // list.
        var fields = NodeProperties.Values
                                   .Select(
                                       x => new SearchField(x.Id, x.DisplayName,
                                                SearchFieldOperators.FromNodePropertyType(x.Type), null)
                                   );

        searchType.Fields.AddRange(fields);

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success,
            new[] { searchType }));
    }

    public async Task<SearchNodesResult> SearchNodesAsync(
        IContext context,
        AuthorityClientFactory clientFactory,
        SearchSettings settings,
        ODataQuery odataQuery,
        CancellationToken cancellationToken)
    {
        context.Logger.LogInformation("Searching Memo Types");
        
        // The client is disposed when the method returns, after the response has been read.
        using var client = clientFactory.Create<AccountsPayableOcrClient>();

        var memoTypesResponse = await client.GetMemoTypesAsync(
                                                odataQuery.Filter,
                                                odataQuery.OrderBy,
                                                odataQuery.Top, 
                                                odataQuery.Skip,
                                                cancellationToken)
                                            .ConfigureAwait(false);

        // This pattern fails both for a null response and for any status other than Success. If
        // the response is null, or has no Errors, the result carries the single message "Query
        // error".
        if (memoTypesResponse is not { Status: ApiResponseListOfAccountsPayableMemotypesDataStatus.Success })
        {
            return new SearchNodesResult(
                StatusCodes.Fail,
                memoTypesResponse?.Errors ?? new List<string>(1) { "Query error" });
        }

        var properties = NodeProperties.Values.ToList();

        // A null Result gives null here and then an empty node array, not a failure. The Id is the
        // numeric type as text, so type 3 gives Id "3", and Description serves as both the name
        // and a property.
        var searchNodes = memoTypesResponse.Result
                                           ?.Select(memoType => new SearchNode()
                                           {
                                               Id = $"{memoType.Type}",
                                               IsContainer = false,
                                               Name = memoType.Description,
                                               HasChildren = false,
                                               Properties = new Dictionary<string, string>
                                               {
                                                   { "Type", $"{memoType.Type}" },
                                                   { "Description", memoType.Description }
                                               }
                                           })
                                           .ToArray();

        // The full property list is returned with the nodes even when nothing matched.
        return new SearchNodesResult(
            StatusCodes.Success, 
            properties,
            searchNodes ?? Array.Empty<SearchNode>());
    }
}
