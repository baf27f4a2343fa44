/*
 * Lists document classes, or the subclasses of a named parent class, as a search handler run by
 * SearchAction. It defines one parent-name setting, offers a single Name field that supports only
 * StartsWith, and declares Id and Description as display properties. Search sends the first
 * filter's value as the query, calls the REST client, and returns the classes sorted by
 * description as leaf nodes.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;
using PriraTor.iManageWork.RestApi;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.iManageWork.RestApi.QueryParams;

namespace PriraTor.Connectors.iManageWork.Actions
{
    internal class SearchDocumentClasses : ISearchHandler
    {
        /// <summary>
        /// Key shared by AppendSettingDefinitions and LoadSettings.
        /// </summary>
        private const string PARENT_DOCUMENT_CLASS_NAME = "ParentDocumentClassName";

        public void AppendSettingDefinitions(ISettings action_settings)
        {
            action_settings.AddTextSetting(PARENT_DOCUMENT_CLASS_NAME, "Parent document class name", "Enter the name of the parent class to get sub classes, or leave blank");
        }

        private DocumentClassesSearchSettings LoadSettings(ISettings action_settings)
        {
            return new DocumentClassesSearchSettings
            {
                ParentDocumentClassName = action_settings[PARENT_DOCUMENT_CLASS_NAME].Value
            };
        }

        /// <summary>
        /// Only StartsWith is offered. Search never reads the filter operator, so no other operator
        /// could change the result.
        /// </summary>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, IReadOnlyDatabasePropertyCache database_property_cache, ISettings search_settings, CancellationToken cancellation_token)
        {
            var custom_attribute_type = new SearchType("Document Classes", "Document Classes")
            {
                Fields =
                {
                    new SearchField("Name", "Name", new[] { FilterOperators.StartsWith })
                }
            };

            return Task.FromResult(new GetSearchTypesResult(StatusCodes.OK, new[] { custom_attribute_type }));
        }

        /// <summary>
        /// These keys must match the Properties keys built for each node in Search.
        /// </summary>
        public Task<System.Collections.Generic.IEnumerable<NodeProperty>> GetDisplayPropertiesAsync(IReadOnlyDatabasePropertyCache database_property_cache, CancellationToken cancellation_token)
        {
            return Task.FromResult((System.Collections.Generic.IEnumerable<NodeProperty>)new[]
              {
                  new NodeProperty("Id", "Id"),
                  new NodeProperty("Description", "Description")
              });
        }

        public async Task<(System.Collections.Generic.IEnumerable<SearchNode> search_nodes, SearchNodesResult search_nodes_result)> Search(IContext context, IRestClient client, ISettings action_settings, int max_results, SearchQuery search_query, CancellationToken cancellation_token)
        {
            var settings = LoadSettings(action_settings);

            // Only the first filter's value is sent and its operator is ignored. With no filters,
            // the null-conditional leaves Query null.
            var query_params = new ClassesQueryParams
            {
                Query = search_query.Filters.FirstOrDefault()?.Value
            };

            // Null and empty parent names both send "", and any other name is passed through as
            // given. For example, null gives "", "" gives "", and "Memo" gives "Memo".
            var document_classes = string.IsNullOrEmpty(settings.ParentDocumentClassName) ? (await client.SearchClassesAsync(query_params, "", cancellation_token).ConfigureAwait(false)).Data :
                                                                                            (await client.SearchClassesAsync(query_params, settings.ParentDocumentClassName, cancellation_token).ConfigureAwait(false)).Data;

            // Deferred LINQ: sorting by Description and node creation run when the caller
            // enumerates the result. Every class becomes a leaf with no children.
            var nodes = from document_class in document_classes.OrderBy(document_class => document_class.Description)
                        select new SearchNode
                        {
                            Id = document_class.Id,
                            IsContainer = false,
                            Name = document_class.Description,

                            HasChildren = false,

                            Properties = new System.Collections.Generic.Dictionary<string, string>
                            {
                                { "Id", document_class.Id },
                                { "Description", document_class.Description },
                            }
                        };

            return (nodes, null);
        }
    }
}
