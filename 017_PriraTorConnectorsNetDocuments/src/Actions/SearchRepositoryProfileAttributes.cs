/*
 * Lists a repository's profile attributes as search nodes. It needs the repository setting
 * registered here and fetches all attributes in one client call. Filtering happens in memory with
 * the evaluator that SearchAction.QueryConvert builds from the query, not on the server. Each
 * attribute becomes a leaf node whose five properties match NodeProperties.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.Connectors.NetDocuments.ApiClients.Models;
using PriraTor.Connectors.NetDocuments.Search;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.NetDocuments.Actions
{
    internal class SearchRepositoryProfileAttributes : ISearchHandler
    {
        private const string ROOT_REPOSITORY = "RootRepository";

        /// <summary>
        /// Registers the only setting this search needs; Search rejects it when empty.
        /// </summary>
        public void AppendSettingDefinitions(ISettings action_settings)
        {
            action_settings.AddTextSetting(ROOT_REPOSITORY, "Repository",
                "The Repository to search for Custom Attributes",
                TextBoxValidations.None,
                null);
        }

        /// <summary>
        /// Offers one search type with a single Name field that accepts only Equals.
        /// </summary>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings,
            WebApps.Connectors.Sdk.Authorisation.ClientAuthorisation client_authorisation, ISettings search_settings,
            CancellationToken cancellation_token)
        {
            var filter_operators = new[] { FilterOperators.Equals };

            var custom_attribute_search_type =
                new SearchType("RepositoryProfileAttributes", "Repository Profile Attributes");

            var custom_attribute_search_fields = new List<SearchField>
            {
                new SearchField("Name", "Name", filter_operators),
            };

            custom_attribute_search_type.Fields.AddRange(custom_attribute_search_fields);

            var search_types = new[] { custom_attribute_search_type };

            return Task.FromResult(new GetSearchTypesResult(StatusCodes.OK, search_types));
        }

        public async Task<(IEnumerable<SearchNode>, SearchNodesResult)> Search(IContext context,
            NetDocumentsClient client,
            ISettings action_settings,
            SearchQuery search_query, int maxResults,
            CancellationToken cancellation_token)
        {
            var search_settings = LoadRepositoryProfileAttributesSearchSettings(action_settings);

            if (string.IsNullOrEmpty(search_settings.RootRepository))
            {
                return (null, new SearchNodesResult(StatusCodes.BadRequest,
                    "A valid Repository ID is required to perform this operation"));
            }

            // Converted before the fetch; the filter is applied only after all attributes are
            // returned.
            var query_filter = SearchAction.QueryConvert(search_query);

            var result = await client.RepositoryGetProfileAttributesAsync(search_settings.RootRepository,
                cancellation_token).ConfigureAwait(false);

            // On failure the client's status and message are passed through and no nodes are
            // returned.
            if (!result.Success)
            {
                return (null, new SearchNodesResult(result.ToStatusCode(), result.ErrorMessage));
            }

            // When QueryConvert gives null or a filter without an Evaluator, every attribute is
            // kept.
            var filtered_attributes = query_filter?.Evaluator != null
                ? result.Value.Where(query_filter.Evaluator)
                : result.Value;

            // Cast throws if an element is not a ProfileAttributeModel. IsRequired and UseLookup
            // are turned into text by interpolation because every node property is declared Text.
            // A null Id becomes "".
            var items = filtered_attributes.Cast<ProfileAttributeModel>().Select(custom_attribute => new SearchNode
            {
                Id = custom_attribute.Id ?? "",
                IsContainer = false,
                Name = custom_attribute.Name,
                HasChildren = false,
                Properties = new Dictionary<string, string>()
                {
                    { "Id", custom_attribute.Id ?? ""},
                    { "Name", custom_attribute.Name },
                    { "Type", custom_attribute.TypeRaw },
                    { "IsRequired", $"{custom_attribute.IsRequired}" },
                    { "UseLookup", $"{custom_attribute.UseLookup}" },
                }
            })
                .ToList();
            return (items, null);
        }

        /// <summary>
        /// Reads the repository setting by the same key that AppendSettingDefinitions registers.
        /// </summary>
        private RepositoryProfileAttributesSearchSettings LoadRepositoryProfileAttributesSearchSettings(
            ISettings action_settings)
        {
            var result = new RepositoryProfileAttributesSearchSettings
            {
                RootRepository = action_settings[ROOT_REPOSITORY].Value,
            };
            return result;
        }

        /// <summary>
        /// Keys and order match the Properties dictionary built for each node.
        /// </summary>
        public NodeProperty[] NodeProperties { get; } =
        {
            new NodeProperty("Id", "Id", NodePropertyTypes.Text),
            new NodeProperty("Name", "Name", NodePropertyTypes.Text),
            new NodeProperty("Type", "Type", NodePropertyTypes.Text),
            new NodeProperty("IsRequired", "Is Required", NodePropertyTypes.Text),
            new NodeProperty("UseLookup", "Use Lookup", NodePropertyTypes.Text),
        };
    }
}
