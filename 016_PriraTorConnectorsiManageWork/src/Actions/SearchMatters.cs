/*
 * Lists workspaces of one kind, fixed at construction, for a user and filters them by name in
 * memory. Search reads the UserId action setting, and GetMattersAsync fetches either the user's
 * matters or the recent ones. CreateEvaluator turns the Name filter into a case-insensitive
 * predicate, and MakeSearchNode maps each workspace, ordered by name, to a container node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.iManageWork.RestApi;
using PriraTor.iManageWork.RestApi.Models;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.iManageWork.Actions;

internal class SearchMatters : ISearchHandler
{
    /// <summary>
    /// Set once in the constructor. GetMattersAsync throws ArgumentOutOfRangeException for any
    /// value other than MyMatters or RecentMatters.
    /// </summary>
    private readonly SearchMattersType _mattersType;
    private const string USER_ID = "UserId";

    private const string ID = "Id";
    private const string NAME = "Name";

    public SearchMatters(SearchMattersType matters_type)
    {
        _mattersType = matters_type;
    }

    public void AppendSettingDefinitions(ISettings action_settings)
    {
        // Registers the setting that Search reads back by the same USER_ID key. It defaults to an
        // empty string.
        action_settings.AddTextSetting(USER_ID,
                                       "User Id",
                                       "Enter the User Id to search My Matters of that User.",
                                       TextBoxValidations.None,
                                       string.Empty);
    }

    /// <summary>
    /// One Name field, with the operators CreateEvaluator handles.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, IReadOnlyDatabasePropertyCache database_property_cache, ISettings search_settings, CancellationToken cancellation_token)
    {
        var matters = new SearchType("Workspaces", "Workspaces");
        matters.Fields.Add(new SearchField(NAME, NAME, [FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Equals]));

        return Task.FromResult(new GetSearchTypesResult(StatusCodes.OK, [matters]));
    }

    public Task<IEnumerable<NodeProperty>> GetDisplayPropertiesAsync(IReadOnlyDatabasePropertyCache database_property_cache, CancellationToken cancellation_token)
    {
        return Task.FromResult<IEnumerable<NodeProperty>>(
        [
            new NodeProperty(ID, ID, NodePropertyTypes.String),
            new NodeProperty(NAME, NAME, NodePropertyTypes.String),
        ]);
    }

    public async Task<(IEnumerable<SearchNode> search_nodes, SearchNodesResult? search_nodes_result)> Search(IContext context, IRestClient client, ISettings action_settings, int max_results, SearchQuery search_query, CancellationToken cancellation_token)
    {
        // Only the first Name filter is used, and filters on any other field id are ignored.
        var name_filter = search_query.Filters.FirstOrDefault(x => x.FieldId == NAME);

        var user_id = action_settings[USER_ID].Value;

        var matters = await GetMattersAsync(client, user_id, cancellation_token).ConfigureAwait(false);

        // An absent or empty filter value skips filtering, so every fetched workspace is returned.
        if (!string.IsNullOrEmpty(name_filter?.Value))
        {
            // An unsupported operator throws here, before any workspace is checked. ToList
            // materialises the filtered set once.
            var evaluator = CreateEvaluator(name_filter.Operator, name_filter.Value);
            matters = matters.Where(x => evaluator(x.Name)).ToList();
        }

        // The ordering and mapping are deferred until the caller enumerates the nodes. The second
        // tuple item is always null.
        var search_nodes = matters.OrderBy(workspace => workspace.Name).Select(MakeSearchNode);

        return (search_nodes, null);
    }

    private async Task<IList<IShortcut>> GetMattersAsync(IRestClient client, string user_id, CancellationToken cancellation_token)
    {
        // Recent results are cast to IShortcut and copied into a list, so both branches return the
        // same IList<IShortcut> type.
        return _mattersType switch
        {
            SearchMattersType.MyMatters => (await client.GetMyMattersAsync(user_id, cancellation_token).ConfigureAwait(false)).Data,
            SearchMattersType.RecentMatters => (await client.GetRecentMattersAsync(user_id, cancellation_token).ConfigureAwait(false)).Data.Cast<IShortcut>().ToList(),
            _ => throw new ArgumentOutOfRangeException(nameof(_mattersType), _mattersType, "Unsupported Matter Type")
        };
    }

    /// <summary>
    /// Every comparison ignores case using the invariant culture. For example, the value lease with
    /// StartsWith matches Lease Review but not Review Lease, while Contains matches both.
    /// </summary>
    private static Func<string, bool> CreateEvaluator(FilterOperators filter_operator, string search_value)
    {
        return filter_operator switch
        {
            FilterOperators.Contains => x => x.IndexOf(search_value, StringComparison.InvariantCultureIgnoreCase) != -1,
            FilterOperators.EndsWith => x => x.EndsWith(search_value, StringComparison.InvariantCultureIgnoreCase),
            FilterOperators.StartsWith => x => x.StartsWith(search_value, StringComparison.InvariantCultureIgnoreCase),
            FilterOperators.Equals => x => x.Equals(search_value, StringComparison.InvariantCultureIgnoreCase),
            _ => throw new ArgumentOutOfRangeException(nameof(filter_operator), filter_operator, "Unsupported filter operator")
        };
    }

    private static SearchNode MakeSearchNode(IShortcut workspace)
    {
        // Workspaces are marked as containers yet report no children. The raw id and name are kept
        // as properties under the keys GetDisplayPropertiesAsync declares.
        return new SearchNode
        {
            Id = new FolderItemMoniker(FolderItemTypes.Workspace, workspace.Id).Serialise(), // Yes, we have to pass Workspace to make this work!
            IsContainer = true,
            Name = workspace.Name,
            HasChildren = false,
            Properties = new Dictionary<string, string>
            {
                { ID, workspace.Id },
                { NAME, workspace.Name }
            }
        };
    }
}
