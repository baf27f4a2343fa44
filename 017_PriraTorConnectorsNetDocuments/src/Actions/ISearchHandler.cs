/*
 * Defines what each kind of search must supply. A handler registers its own action settings and
 * reports the search types and filterable fields it accepts. It runs a query through a
 * NetDocumentsClient and lists the node properties its results fill.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.NetDocuments.Actions
{
    internal interface ISearchHandler
    {
        void AppendSettingDefinitions(ISettings action_settings);

        Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, WebApps.Connectors.Sdk.Authorisation.ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token);

        /// <summary>
        /// Returns either a node list with a null result, or null nodes with a SearchNodesResult
        /// carrying the error status.
        /// </summary>
        Task<(IEnumerable<SearchNode>, SearchNodesResult)> Search(IContext context, NetDocumentsClient client, ISettings action_settings, SearchQuery search_query, int maxResults, CancellationToken cancellation_token);

        NodeProperty[] NodeProperties { get; }
    }
}
