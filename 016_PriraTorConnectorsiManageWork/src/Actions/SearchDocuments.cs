/*
 * Exposes document search as a search handler. GetSearchTypesAsync and GetDisplayPropertiesAsync
 * describe the filterable fields and result columns, reading the two custom property captions from
 * the database property cache. Search turns the query's filters into DocumentsQueryParams, makes
 * one REST call and maps each returned document to a search node. The property keys Search writes
 * match the ids declared in GetDisplayPropertiesAsync, so the two must change together. No state
 * is kept between calls.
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

namespace PriraTor.Connectors.iManageWork.Actions;

internal class SearchDocuments : ISearchHandler
{
    /// <summary>
    /// No action settings are registered, and Search never reads action_settings.
    /// </summary>
    public void AppendSettingDefinitions(ISettings action_settings)
    {
    }

    /// <summary>
    /// Field ids are the names GetProfileSearchField maps; the document number is matched exactly,
    /// because Search parses it as a number.
    /// </summary>
    public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, IReadOnlyDatabasePropertyCache database_property_cache, ISettings search_settings, CancellationToken cancellation_token)
    {
        var documents = new SearchType("Documents", "Documents");

        documents.Fields.Add(new SearchField("Name", "Name", [FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Equals]));
        // Captions are fetched from the cache on each call while the field ids stay fixed, so a
        // renamed caption does not break filters built on these ids.
        documents.Fields.Add(new SearchField("CustomProperty1", await database_property_cache.GetCustomProperty1CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false), [FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Equals]));
        documents.Fields.Add(new SearchField("CustomProperty2", await database_property_cache.GetCustomProperty2CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false), [FilterOperators.Contains, FilterOperators.StartsWith, FilterOperators.EndsWith, FilterOperators.Equals]));
        documents.Fields.Add(new SearchField("DocNumber", "Document Number", [FilterOperators.Equals]));

        return new GetSearchTypesResult(StatusCodes.OK, [documents]);
    }

    public async Task<IEnumerable<NodeProperty>> GetDisplayPropertiesAsync(IReadOnlyDatabasePropertyCache database_property_cache, CancellationToken cancellation_token)
    {
        // Both labels are fetched before the array is built. The Alias columns reuse them with a
        // suffix: a caption Client gives the column label Client Alias.
        var custom_property_1_label = await database_property_cache.GetCustomProperty1CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false);
        var custom_property_2_label = await database_property_cache.GetCustomProperty2CaptionOrDefaultAsync(cancellation_token).ConfigureAwait(false);

        return new NodeProperty[]
        {
            new("Name", "Name", NodePropertyTypes.String),
            new("CustomProperty1", custom_property_1_label, NodePropertyTypes.String),
            new("CustomProperty1Alias", custom_property_1_label + " Alias", NodePropertyTypes.String),
            new("CustomProperty2", custom_property_2_label, NodePropertyTypes.String),
            new("CustomProperty2Alias", custom_property_2_label + " Alias", NodePropertyTypes.String),
            new("DocNumber", "Document Number", NodePropertyTypes.Number)
        };
    }

    public async Task<(IEnumerable<SearchNode> search_nodes, SearchNodesResult? search_nodes_result)> Search(IContext context, IRestClient client, ISettings action_settings, int max_results, SearchQuery search_query, CancellationToken cancellation_token)
    {
        // Each filter's operator and raw value go through ApplyOperators, and its result is the
        // value sent to the REST query. ToDictionary throws ArgumentException when two filters
        // target the same field, so each field can be filtered only once per query.
        var filters = search_query.Filters.Select(search_filter =>
        {
            var field = SearchAction.GetProfileSearchField(search_filter.FieldId);
            var value = SearchAction.ApplyOperators(search_filter.Operator, search_filter.Value, false);

            return new ProfileSearchFilter(field, value);
        }).ToList().ToDictionary(f => f.Field, f => f.Value);

        // A field with no filter leaves its variable null, so the matching query parameter stays
        // unset.
        filters.TryGetValue(ProfileSearchFields.Name, out var name_filter);
        filters.TryGetValue(ProfileSearchFields.CustomProperty1, out var custom_1_filter);
        filters.TryGetValue(ProfileSearchFields.CustomProperty2, out var custom_2_filter);
        filters.TryGetValue(ProfileSearchFields.DocumentNumber, out var document_number_filter);

        var @params = new DocumentsQueryParams
        {
            Name = name_filter,
            Custom1 = custom_1_filter,
            Custom2 = custom_2_filter
        };

        // The number is set only when a value is present. int.Parse throws FormatException for
        // text that is not an integer, and OverflowException for a value outside the int range.
        if (!string.IsNullOrEmpty(document_number_filter))
        {
            @params.DocumentNumber = int.Parse(document_number_filter);
        }

        // One request carries every filter, and the response's Data collection becomes the result
        // nodes.
        var response = await client.SearchDocumentsAsync(@params, cancellation_token).ConfigureAwait(false);

        // Select is deferred, so documents are mapped only when the caller enumerates the nodes.
        // The second tuple item is always null. The node Id wraps the document id in a serialised
        // Document moniker, while the raw id is kept under Id. Indexes 1 and 2 of Customs and
        // CustomDescriptions feed CustomProperty1 and CustomProperty2 respectively.
        return (response.Data.Select(document => new SearchNode()
        {
            Id = new FolderItemMoniker(FolderItemTypes.Document, document.Id).Serialise(),
            IsContainer = false,
            Name = document.Name,
            HasChildren = false,
            Properties = new Dictionary<string, string>
            {
                { "Id", document.Id },
                { "Name", document.Name },
                { "CustomProperty1", Convert.ToString(document.Customs[1])! },
                { "CustomProperty1Alias", Convert.ToString(document.CustomDescriptions[1])! },
                { "CustomProperty2", Convert.ToString(document.Customs[2])! },
                { "CustomProperty2Alias", Convert.ToString(document.CustomDescriptions[2])! },
                { "DocNumber", document.DocumentNumber.ToString() }
            }
        }), null);
    }
}
