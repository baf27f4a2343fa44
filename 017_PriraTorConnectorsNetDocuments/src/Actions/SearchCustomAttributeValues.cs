/*
 * Searches the values of one custom attribute in a repository, optionally under a parent key.
 * Search reads the three text settings that AppendSettingDefinitions registers. It returns
 * BadRequest when the repository or attribute is empty. It translates the query into an OData
 * filter, walks the paginated results until maxResults is reached, and maps each value to a leaf
 * SearchNode. The "Key" and "Description" names tie together the search fields, the filter map and
 * NodeProperties.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.NetDocuments.Actions
{
    internal class SearchCustomAttributeValues : ISearchHandler
    {
        /// <summary>
        /// Setting keys shared by AppendSettingDefinitions and
        /// LoadCustomAttributeValuesSearchSettings; renaming one side breaks the lookup on the
        /// other.
        /// </summary>
        private const string ROOT_REPOSITORY = "RootRepository";
        private const string ATTRIBUTE = "Attribute";
        private const string PARENT_KEY = "ParentKey";

        public void AppendSettingDefinitions(ISettings action_settings) 
        {
            action_settings.AddTextSetting(ROOT_REPOSITORY, "Repository",
                "The Repository to search for Custom Attributes", TextBoxValidations.None, null);
            action_settings.AddTextSetting(ATTRIBUTE, "Attribute",
                "The Custom Attribute to search for values.", TextBoxValidations.None, null);
            action_settings.AddTextSetting(PARENT_KEY, "Parent Key",
                "The Parent Attribute search for values under.", TextBoxValidations.None, null);
        }

        /// <summary>
        /// Synchronous despite the Task signature: it builds one search type whose two fields
        /// accept only Equals.
        /// </summary>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(WebApps.Connectors.Sdk.IContext context,
            ISettings connection_settings, WebApps.Connectors.Sdk.Authorisation.ClientAuthorisation client_authorisation,
            ISettings search_settings,
            CancellationToken cancellation_token)
        {
            var filter_operators = new[] { FilterOperators.Equals };

            var custom_attribute_search_type = new SearchType("CustomAttributeValues", "Custom Attributes Values");
            var custom_attribute_search_fields = new List<SearchField>
            {
                new SearchField("Description", "Description", filter_operators),
                new SearchField("Key", "Key", filter_operators)
            };
            custom_attribute_search_type.Fields.AddRange(custom_attribute_search_fields);

            var search_types = new[] { custom_attribute_search_type};

            return Task.FromResult(new GetSearchTypesResult(StatusCodes.OK, search_types));
        }

        public async Task<(IEnumerable<SearchNode>, SearchNodesResult)> Search(WebApps.Connectors.Sdk.IContext context,
            NetDocumentsClient client, ISettings action_settings,
            SearchQuery searchQuery,
            int maxResults,
            CancellationToken cancellation_token)
        {
            var search_settings = LoadCustomAttributeValuesSearchSettings(action_settings);

            // Both checks use IsNullOrEmpty, so an empty setting value is rejected the same as a
            // null one.
            if (string.IsNullOrEmpty(search_settings.RootRepository))
            {
                return (null, new SearchNodesResult(StatusCodes.BadRequest,
                    "A valid Repository ID is required to perform this operation"));
            }

            if (string.IsNullOrEmpty(search_settings.Attribute))
            {
                return (null, new SearchNodesResult(StatusCodes.BadRequest,
                    "A valid Attribute ID is required to perform this operation"));
            }

            var repository = client.Repositories[search_settings.RootRepository];

            var value = repository.Attributes[search_settings.Attribute];

            // The attribute reference is replaced by WithParent only when a parent key is set; an
            // empty key leaves it as is.
            if (!string.IsNullOrEmpty(search_settings.ParentKey))
            {
                value = value.WithParent(search_settings.ParentKey);
            }

            // Maps the field names offered in GetSearchTypesAsync to the lower-case names used in
            // the OData filter, so a field added there needs an entry here.
            var attributeMap = new Dictionary<string, string>
            {
                ["Key"] = "key",
                ["Description"] = "description"
            };

            // Top is sent only for a positive limit and is capped at 200. For example, maxResults
            // 500 gives Top 200 while the loop still gathers up to 500 items; maxResults 0 sends
            // no Top and keeps every item from every page.
            var odataQuery = new ApiClients.Models.ODataQuery
            {
                Filter = SearchQueryTranslator.ToODataFilter(searchQuery, attributeMap),
                Top = maxResults > 0 ? Math.Clamp(maxResults, 1, 200) : null
            };

            // ConfigureAwait(false) is applied to the async enumerable, so each MoveNextAsync and
            // DisposeAsync continues without the captured context.
            var nodesEnumerator = value.Values.GetPaginatedAsync(odataQuery, cancellation_token).ConfigureAwait(false).GetAsyncEnumerator();

            var legacy_items = new List<ApiClients.Models.CustomAttribute>();

            try
            {
                while (await nodesEnumerator.MoveNextAsync())
                {
                    var result = nodesEnumerator.Current;

                    // The first failed page ends the whole search, and items gathered from earlier
                    // pages are discarded.
                    if (!result.Success)
                    {
                        return (null, new SearchNodesResult(result.ToStatusCode(), result.ErrorMessage));
                    }

                    foreach (var resultValue in result.Value)
                    {
                        // Stops filling mid-page once the limit is reached, so a positive
                        // maxResults is never exceeded.
                        if (maxResults > 0 && legacy_items.Count >= maxResults)
                        {
                            break;
                        }

                        legacy_items.Add(resultValue);
                    }

                    // The inner break only leaves the foreach; this repeat check also leaves the
                    // while, so no further page is requested.
                    if (maxResults > 0 && legacy_items.Count >= maxResults)
                    {
                        break;
                    }
                }
            }
            finally
            {
                // Runs in finally, so the enumerator is released on a normal finish, an early
                // return on error, or a break at the limit.
                await nodesEnumerator.DisposeAsync();
            }

            // Each value becomes a non-container leaf; a null Key becomes "" in both Id and the
            // Key property.
            var items = legacy_items.Select(custom_attribute_value => new SearchNode
            {
                Id = custom_attribute_value.Key ?? "",
                IsContainer = false,
                Name = custom_attribute_value.Description,
                HasChildren = false,
                Properties = new Dictionary<string, string>()
                                      {
                                          { "Key", custom_attribute_value.Key ?? ""},
                                          { "Description", custom_attribute_value.Description },
                                      }
            })
                .ToList();
            return (items, null);
        }

        /// <summary>
        /// Reads the settings by the same keys registered in AppendSettingDefinitions.
        /// </summary>
        private CustomAttributeValuesSearchSettings LoadCustomAttributeValuesSearchSettings(ISettings action_settings)
        {
            var result = new CustomAttributeValuesSearchSettings
            {
                RootRepository = action_settings[ROOT_REPOSITORY].Value,
                Attribute = action_settings[ATTRIBUTE].Value,
                ParentKey = action_settings[PARENT_KEY].Value
            };
            return result;
        }
        /// <summary>
        /// Names match the keys written into each node's Properties dictionary.
        /// </summary>
        public NodeProperty[] NodeProperties { get; } =
        {
            new NodeProperty("Key", "Key", NodePropertyTypes.Text),
            new NodeProperty("Description", "Description", NodePropertyTypes.Text),
        };
    }
}
