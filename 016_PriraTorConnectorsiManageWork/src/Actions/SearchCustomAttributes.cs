/*
 * Looks up the values of one numbered custom attribute, optionally limited to those under a named
 * parent attribute, as a search handler run by SearchAction. It defines two settings and reads
 * them back on each search. It offers one search type with a single Name field. Search turns the
 * first filter into a query and match type, calls the REST client, and turns the results into leaf
 * nodes sorted by description. Each node carries Id and Description properties, the same keys that
 * GetDisplayPropertiesAsync declares.
 */
using System;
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
    internal class SearchCustomAttributes : ISearchHandler
    {
        private const string CUSTOM_ATTRIBUTE_NUMBER = "CustomAttributeNumber";
        private const string PARENT_CUSTOM_ATTRIBUTE_NAME = "ParentCustomAttributeName";

        public void AppendSettingDefinitions(ISettings action_settings)
        {
            action_settings.AddTextSetting(CUSTOM_ATTRIBUTE_NUMBER, "Custom attribute number", "Specify the custom attribute, between 1 and 30, to lookup", TextBoxValidations.Numeric, "1");
            action_settings.AddTextSetting(PARENT_CUSTOM_ATTRIBUTE_NAME, "Restrict view using parent attribute name", "Filter customer attributes by parent value, or leave blank");
        }

        /// <summary>
        /// -1 is given as the fallback. It is below 1, so a missing value is caught by the check at
        /// the start of Search instead of being sent to the client.
        /// </summary>
        private CustomAttributesSearchSettings LoadSettings(ISettings action_settings)
        {
            return new CustomAttributesSearchSettings
            {
                CustomAttributeNumber = action_settings[CUSTOM_ATTRIBUTE_NUMBER].ValueAsInt32(-1),
                ParentCustomAttributeName = action_settings[PARENT_CUSTOM_ATTRIBUTE_NAME].Value
            };
        }

        /// <summary>
        /// Only StartsWith and Contains are offered here because those are the only operators that
        /// Search maps. Any other operator throws.
        /// </summary>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, IReadOnlyDatabasePropertyCache database_property_cache, ISettings search_settings, CancellationToken cancellation_token)
        {
            var custom_attribute_type = new SearchType("Custom Attributes", "Custom Attributes")
            {
                Fields =
                {
                    new SearchField("Name", "Name", new[] { FilterOperators.StartsWith, FilterOperators.Contains })
                }
            };

            return Task.FromResult(new GetSearchTypesResult(StatusCodes.OK, new[] { custom_attribute_type }));
        }

        /// <summary>
        /// These keys must match the keys of each node's Properties dictionary built in Search.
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

            // Zero or a negative number ends the search early with null nodes and an error result,
            // which SearchAction returns unchanged.
            if (settings.CustomAttributeNumber <= 0)
            {
                context.Logger.LogWarning("Custom attribute number is required to lookup custom attributes");

                return (null, new SearchNodesResult(StatusCodes.InternalServerError, "Custom attribute number is required to lookup custom attributes"));
            }

            var query_params = new CustomsQueryParams();

            // Only the first filter is used and any others are ignored. With no filters, Query and
            // QueryMatchType stay unset on the query parameters.
            var filter = search_query.Filters.FirstOrDefault();
            if (filter != null)
            {
                query_params.Query = filter.Value;
                // Maps StartsWith to "starts_with" and Contains to "contains". Equals or EndsWith
                // throws NotSupportedException, which SearchAction reports as InternalServerError.
                query_params.QueryMatchType = filter.Operator switch
                {
                    FilterOperators.Contains => "contains",
                    FilterOperators.StartsWith => "starts_with",
                    _ => throw new NotSupportedException($"Search operator {filter.Operator} is not supported in this context")
                };
            }

            // The parent name is passed exactly as read from settings, so it may be blank.
            var results = await client.SearchCustomAttributesAsync(settings.CustomAttributeNumber, query_params, settings.ParentCustomAttributeName, cancellation_token).ConfigureAwait(false);

            var custom_attributes = results.Data;

            // The LINQ query is deferred, so sorting and node creation run only when the caller
            // enumerates the nodes, after this method has returned.
            var nodes = from attribute in custom_attributes.OrderBy(attribute => attribute.Description)
                        select new SearchNode
                        {
                            // Id and Description are copied into Properties under the same keys
                            // that GetDisplayPropertiesAsync lists, so the values show up in those
                            // display columns.
                            Id = attribute.Id,
                            IsContainer = false,
                            Name = attribute.Description,

                            HasChildren = false,

                            Properties = new System.Collections.Generic.Dictionary<string, string>
                            {
                                { "Id", attribute.Id },
                                { "Description", attribute.Description },
                            }
                        };

            return (nodes, null);
        }
    }
}
