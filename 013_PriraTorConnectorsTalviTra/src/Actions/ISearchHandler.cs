using PriraTor.Connectors.TalviTra.OData;
using PriraTor.TalviTra.WebApi;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.TalviTra.Actions;

/// <summary>
/// One kind of record that SearchAction searches: its fields, its search type and the query that
/// finds it.
/// </summary>
internal interface ISearchHandler
{
    IReadOnlyDictionary<string, NodeProperty> NodeProperties { get; }

    Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, AuthorityClientFactory clientFactory, ISettings searchSettings, CancellationToken cancellationToken);

    Task<SearchNodesResult> SearchNodesAsync(IContext context, AuthorityClientFactory clientFactory, SearchSettings settings, ODataQuery odataQuery, CancellationToken cancellationToken);
}
