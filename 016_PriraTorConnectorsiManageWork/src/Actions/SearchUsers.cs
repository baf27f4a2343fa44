/*
 * Handles user search. It offers one "Users" search type with a Name field that allows only
 * starts-with, and it declares Id and Full Name as the display properties. Search passes the first
 * filter's value to the REST client's user search. The returned users become leaf nodes sorted by
 * full name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.iManageWork.RestApi;
using PriraTor.iManageWork.RestApi.QueryParams;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.iManageWork.Actions
{
    internal class SearchUsers : ISearchHandler
    {
        /// <summary>
        /// Left empty because user search defines no settings of its own.
        /// </summary>
        public void AppendSettingDefinitions(ISettings action_settings)
        {
        }

        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, IReadOnlyDatabasePropertyCache database_property_cache, ISettings search_settings, CancellationToken cancellation_token)
        {
            var users = new SearchType("Users", "Users");
            // Search never reads the filter operator, only the value, so StartsWith is the one
            // operator whose meaning the REST query has to supply.
            users.Fields.Add(new SearchField("Name", "Name", [FilterOperators.StartsWith]));

            return Task.FromResult(new GetSearchTypesResult(
                StatusCodes.Success,
                [users]));
        }

        public Task<IEnumerable<NodeProperty>> GetDisplayPropertiesAsync(IReadOnlyDatabasePropertyCache database_property_cache, CancellationToken cancellation_token)
        {
            // Keys come from nameof on the User model, the same keys Search writes into each
            // node's Properties, so each display column finds its value by the same name.
            IEnumerable<NodeProperty> properties =
            [
                new NodeProperty(nameof(PriraTor.iManageWork.RestApi.Models.User.Id), "Id", NodePropertyTypes.String),
                new NodeProperty(nameof(PriraTor.iManageWork.RestApi.Models.User.FullName), "Full Name", NodePropertyTypes.String),
            ];

            return Task.FromResult(properties);
        }

        public async Task<(IEnumerable<SearchNode> search_nodes, SearchNodesResult search_nodes_result)> Search(IContext context, IRestClient client, ISettings action_settings, int max_results, SearchQuery search_query, CancellationToken cancellation_token)
        {
            // Only the first filter is read, and any others are dropped. With no filters,
            // FirstOrDefault gives null and Query is left null. For example, the single filter
            // Name StartsWith "smi" sends Query "smi".
            var query_params = new UsersQueryParams
            {
                Query = search_query.Filters.FirstOrDefault()?.Value,
            };

            var response = await client.SearchUsersAsync(query_params, cancellation_token)
                .ConfigureAwait(false);

            var users = response.Data;

            // Sorting by FullName happens in memory after the response arrives, and no
            // search-nodes result is returned alongside the nodes.
            return
            (
                from user in users
                orderby user!.FullName
                select new SearchNode
                {
                    // The null-forgiving operators assume the REST model always fills Id and
                    // FullName. The raw user id becomes the node id, unlike workspace nodes, which
                    // use a serialised moniker.
                    Id = user!.Id!,
                    IsContainer = false,
                    Name = user.FullName!,
                    HasChildren = false,
                    Properties = new Dictionary<string, string>
                    {
                        { nameof(PriraTor.iManageWork.RestApi.Models.User.Id), user.Id! },
                        { nameof(PriraTor.iManageWork.RestApi.Models.User.FullName), user.FullName! },
                    },
                },
                null
            );
        }
    }
}
