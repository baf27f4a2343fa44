/*
 * Handles workspace search. It offers a "Workspaces" search type with Name, Description and two
 * custom-property fields, all using contains, and the custom captions come from the database
 * property cache. Search maps each filter through SearchAction to a profile field and an
 * operator-adjusted value, then copies the name, description and custom values into
 * WorkspacesQueryParams for the REST client. The returned workspaces become container nodes sorted
 * by description, and their Properties keys match the display properties declared here.
 */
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
    internal class SearchWorkspaces : ISearchHandler
    {
        /// <summary>
        /// Left empty because workspace search defines no settings of its own.
        /// </summary>
        public void AppendSettingDefinitions(ISettings action_settings)
        {
        }

        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, IReadOnlyDatabasePropertyCache database_property_cache, ISettings search_settings, CancellationToken cancellation_token)
        {
            var workspaces = new SearchType("Workspaces", "Workspaces");

            workspaces.Fields.Add(new SearchField("Name", "Name", [FilterOperators.Contains]));
            workspaces.Fields.Add(new SearchField("Description", "Description", [FilterOperators.Contains]));
            // The field id stays the fixed "CustomProperty1" while only the label comes from the
            // cache, so a changed caption never alters the id that filters carry into Search. The
            // two captions are awaited one after the other.
            workspaces.Fields.Add(new SearchField("CustomProperty1", await database_property_cache.GetCustomProperty1CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false), [FilterOperators.Contains]));
            workspaces.Fields.Add(new SearchField("CustomProperty2", await database_property_cache.GetCustomProperty2CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false), [FilterOperators.Contains]));

            return new(
                StatusCodes.Success,
                [workspaces]
            );
        }
        /// <summary>
        /// Fetches the same captions as GetSearchTypesAsync. Each alias column reuses its custom
        /// label with " Alias" appended, so a caption "Client" gives the columns "Client" and
        /// "Client Alias".
        /// </summary>
        public async Task<IEnumerable<NodeProperty>> GetDisplayPropertiesAsync(IReadOnlyDatabasePropertyCache database_property_cache, CancellationToken cancellation_token)
        {
            var custom_1_label = await database_property_cache.GetCustomProperty1CaptionOrDefaultAsync(cancellation_token)
                .ConfigureAwait(false);
            var custom_2_label = await database_property_cache.GetCustomProperty2CaptionOrDefaultAsync(cancellation_token)
                .ConfigureAwait(false);

            return
            [
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
                new NodeProperty("Description", "Description", NodePropertyTypes.String),
                new NodeProperty("CustomProperty1", custom_1_label, NodePropertyTypes.String),
                new NodeProperty("CustomProperty1Alias", custom_1_label + " Alias", NodePropertyTypes.String),
                new NodeProperty("CustomProperty2", custom_2_label, NodePropertyTypes.String),
                new NodeProperty("CustomProperty2Alias", custom_2_label + " Alias", NodePropertyTypes.String),
            ];
        }

        public async Task<(IEnumerable<SearchNode> search_nodes, SearchNodesResult search_nodes_result)> Search(IContext context, IRestClient client, ISettings action_settings, int max_results, SearchQuery search_query, CancellationToken cancellation_token)
        {
            // Each filter becomes a ProfileSearchFilter keyed by its profile field. ToDictionary
            // throws if two filters map to the same field, so a query may hold at most one filter
            // per field.
            var values = search_query.Filters
                .Select(search_filter =>
                {
                    var field = SearchAction.GetProfileSearchField(search_filter.FieldId);
                    // Asks for the name wildcard only when the operator is Matches and the field
                    // is Name; every other pairing passes false to ApplyOperators.
                    var add_name_wildcard = search_filter.Operator == FilterOperators.Matches && field == ProfileSearchFields.Name;
                    return new ProfileSearchFilter(field, SearchAction.ApplyOperators(search_filter.Operator, search_filter.Value, add_name_wildcard));
                })
                .ToList()
                .ToDictionary(f => f.Field, f => f.Value);

            // TryGetValue leaves the out value null when a field has no filter, so that query
            // parameter stays unset. For example, a query holding only a Description filter sends
            // only Description.
            values.TryGetValue(ProfileSearchFields.Name, out var name);
            values.TryGetValue(ProfileSearchFields.Description, out var description);
            values.TryGetValue(ProfileSearchFields.CustomProperty1, out var custom_1);
            values.TryGetValue(ProfileSearchFields.CustomProperty2, out var custom_2);
            values.TryGetValue(ProfileSearchFields.ObjectId, out var _);

            var query_params = new WorkspacesQueryParams
            {
                Name = name,
                Description = description,
                Custom1 = custom_1,
                Custom2 = custom_2,
            };

            var response = await client.SearchWorkspacesAsync(query_params, cancellation_token)
                .ConfigureAwait(false);

            var workspaces = response.Data;

            // Results are ordered by Description rather than by Name. The second tuple element is
            // null, so no paging or status result accompanies the nodes.
            return
            (
                from workspace in workspaces
                orderby workspace.Description
                select new SearchNode
                {
                    // The node id is a serialised FolderItemMoniker of type Workspace, and the
                    // plain workspace id is kept separately as the "Id" property. Nodes are marked
                    // as containers but with HasChildren false. Customs and CustomDescriptions are
                    // read at indexes 1 and 2 to fill the CustomProperty1 and CustomProperty2
                    // values and their aliases.
                    Id = new FolderItemMoniker(FolderItemTypes.Workspace, workspace.Id).Serialise()!,
                    IsContainer = true,
                    Name = workspace.Name,
                    HasChildren = false,
                    Properties = new()
                    {
                        { "Id", workspace.Id! },
                        { "Name", workspace.Name },
                        { "Description", workspace.Description! },
                        { "CustomProperty1", workspace.Customs[1] },
                        { "CustomProperty1Alias", workspace.CustomDescriptions[1]! },
                        { "CustomProperty2", workspace.Customs[2] },
                        { "CustomProperty2Alias", workspace.CustomDescriptions[2]! },
                    },
                },
                null
            );
        }
    }
}
