/*
 * Exposes folder search as a search handler whose declared fields and columns use the custom
 * property captions from the database cache. Search copies each filter into one FoldersQueryParams
 * by field id, calls the REST client's folder search once, and maps every folder to a leaf search
 * node ordered by description. The filter ids handled in Search, the property keys it writes and
 * the ids declared in GetDisplayPropertiesAsync have to stay aligned. Nothing is stored between
 * calls.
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

namespace PriraTor.Connectors.iManageWork.Actions;

internal class SearchFolders : ISearchHandler
{
    /// <summary>
    /// No action settings are registered, and Search never reads action_settings.
    /// </summary>
    public void AppendSettingDefinitions(ISettings action_settings)
    {
    }

    /// <summary>
    /// Offers the field ids Search reads; the object and container ids are matched exactly.
    /// </summary>
    public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, IReadOnlyDatabasePropertyCache database_property_cache, ISettings search_settings, CancellationToken cancellation_token)
    {
        var folders = new SearchType("Folders", "Folders");

        folders.Fields.Add(new SearchField(SearchFoldersFieldIds.NAME, "Name", [FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Equals]));
        folders.Fields.Add(new SearchField(SearchFoldersFieldIds.DESCRIPTION, "Description", [FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Equals]));
        folders.Fields.Add(new SearchField(SearchFoldersFieldIds.CUSTOM_PROPERTY1, await database_property_cache.GetCustomProperty1CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false), [FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Equals]));
        folders.Fields.Add(new SearchField(SearchFoldersFieldIds.CUSTOM_PROPERTY2, await database_property_cache.GetCustomProperty2CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false), [FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Equals]));
        folders.Fields.Add(new SearchField(SearchFoldersFieldIds.OBJECT_ID, "Object ID", [FilterOperators.Equals]));
        folders.Fields.Add(new SearchField(SearchFoldersFieldIds.CONTAINER_ID, "Container ID", [FilterOperators.Equals]));

        return new GetSearchTypesResult(StatusCodes.OK, [folders]);
    }

    public async Task<IEnumerable<NodeProperty>> GetDisplayPropertiesAsync(IReadOnlyDatabasePropertyCache database_property_cache, CancellationToken cancellation_token)
    {
        // The Alias column labels reuse the fetched captions with a suffix: a caption Matter gives
        // the label Matter Alias.
        var custom_property_1_label = await database_property_cache.GetCustomProperty1CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false);
        var custom_property_2_label = await database_property_cache.GetCustomProperty2CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false);

        // ParentId appears here as a column and is filled from folder.ParentId in Search. The
        // document handler has no such column.
        return new NodeProperty[]
        {
            new NodeProperty("ParentId", "Parent ID", NodePropertyTypes.String),
            new NodeProperty("Name", "Name", NodePropertyTypes.String),
            new NodeProperty("Description", "Description", NodePropertyTypes.String),
            new NodeProperty("CustomProperty1", custom_property_1_label!, NodePropertyTypes.String),
            new NodeProperty("CustomProperty1Alias", custom_property_1_label + " Alias", NodePropertyTypes.String),
            new NodeProperty("CustomProperty2", custom_property_2_label!, NodePropertyTypes.String),
            new NodeProperty("CustomProperty2Alias", custom_property_2_label + " Alias", NodePropertyTypes.String),
        };
    }

    public async Task<(IEnumerable<SearchNode> search_nodes, SearchNodesResult? search_nodes_result)> Search(IContext context, IRestClient client, ISettings action_settings, int max_results, SearchQuery search_query, CancellationToken cancellation_token)
    {
        // A single params object collects every filter. A field filtered twice keeps the later
        // value, because each case overwrites the property.
        var filters = new FoldersQueryParams();

        foreach (var search_filter in search_query.Filters)
        {
            var value = SearchAction.ApplyOperators(search_filter.Operator, search_filter.Value, false);

            // Field ids without a case fall out of the switch and are ignored, so an unrecognised
            // field never reaches the query.
            switch (search_filter.FieldId)
            {
                case "Name":
                    filters.Name = value;
                    continue;

                // The Description field is sent as NameOrDescription; this mapping has no separate
                // description-only parameter.
                case "Description":
                    filters.NameOrDescription = value;
                    continue;

                case "CustomProperty1":
                    filters.Custom1 = value;
                    continue;

                case "CustomProperty2":
                    filters.Custom2 = value;
                    continue;
          
                // An empty ObjectId leaves IncludeIds untouched instead of sending a list holding
                // one empty id. A non-empty value gives a one-item list.
                case "ObjectId":
                    if (!string.IsNullOrEmpty(value))
                    {
                        filters.IncludeIds = [value];
                    }
                    continue;

                case "ContainerId":
                    filters.ContainerId = value;
                    continue;
            }
        }

        var response = await client.SearchFoldersAsync(filters, "", cancellation_token).ConfigureAwait(false);

        // Results are sorted by Description, which also becomes the node's display Name: folders
        // described Tax and Audit come back as Audit, then Tax. Nodes are leaves with IsContainer
        // and HasChildren both false. A folder with no Profile gets null for its four custom
        // entries, and the Select is deferred until the caller enumerates.
        return (response.Data.OrderBy(folder => folder.Description).Select(folder => new SearchNode()
        {
            Id = new FolderItemMoniker(FolderItemTypes.Folder, folder.Id).Serialise(),
            IsContainer = false,
            Name = folder.Description,
            HasChildren = false,
            Properties = new Dictionary<string, string>
            {
                { "Id", folder.Id } ,
                { "Name", folder.Name },
                { "Description", folder.Description },
                { "CustomProperty1", folder?.Profile?.Customs[1] },
                { "CustomProperty1Alias", folder?.Profile?.CustomDescriptions[1] },
                { "CustomProperty2", folder?.Profile?.Customs[2] },
                { "CustomProperty2Alias", folder?.Profile?.CustomDescriptions[2] },
                { "ParentId", folder?.ParentId }
            }
        }), null);
    }
}
