/*
 * Declares the contract each search kind implements: adding its setting definitions, describing
 * its search types and fields, listing the properties shown for results, and running a query
 * through the REST client to produce result nodes.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.iManageWork.RestApi;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.iManageWork.Actions
{
    // ReSharper disable once InconsistentNaming
    public interface ISearchHandler
    {
        void AppendSettingDefinitions(ISettings action_settings);

        Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, IReadOnlyDatabasePropertyCache database_property_cache, ISettings search_settings, CancellationToken cancellation_token);
        Task<IEnumerable<NodeProperty>> GetDisplayPropertiesAsync(IReadOnlyDatabasePropertyCache database_property_cache, CancellationToken cancellation_token);
        /// <summary>
        /// Returns the result nodes paired with a search-nodes result; the users and workspaces
        /// handlers always return null for the second element.
        /// </summary>
        Task<(IEnumerable<SearchNode> search_nodes, SearchNodesResult search_nodes_result)> Search(IContext context, IRestClient client, ISettings action_settings, int max_results, SearchQuery search_query, CancellationToken cancellation_token);
    }
}
