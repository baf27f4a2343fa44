/*
 * Turns a tenant's search query into a filter expression string, runs it through a type-specific
 * search handler with an API client, and wraps the returned items as search nodes that carry one
 * property per simple field of the result type. The field list is built once by reflection in the
 * constructor. It decides which filters are accepted, how each filter value is formatted, and
 * which property columns come back. SearchNodesAsync creates the client first, then builds the
 * expression, loads the limit and decimal-place settings, calls the handler, and finally maps and
 * trims the results. Exceptions at any stage are logged and returned as an Error or Unauthorized
 * result rather than propagated.
 */
using PriraTor.Connectors.Xero.Library;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Model.Accounting;
using Search = PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.Xero.Actions
{
    /// <summary>
    /// One instance serves one result type; the handler supplies the API call and the names of the
    /// fields used for node id and name.
    /// </summary>
    internal class Search<TSearchResult> : ISearch where TSearchResult : class, new()
    {
        private readonly Connector _connector;

        private readonly ISearchHandler<TSearchResult> _searchHandler;

        private readonly PropertyExtractor<TSearchResult> _propertyExtractor;

        /// <summary>
        /// Computed once per instance by GetModelFields; filter validation, filter value formatting
        /// and the returned property list all read from it.
        /// </summary>
        private readonly IReadOnlyList<NodeProperty> _modelFields;

        #region Settings Constants

        /// <summary>
        /// Setting keys shared between SettingDefinitions and LoadSearchParams, so a rename must
        /// change both sides.
        /// </summary>
        private const string RESULTS_LIMIT = "ResultsLimit";

        private const string USE_CACHING = "UseCaching";

        #endregion

        /// <summary>
        /// Argument checks run before the reflection in GetModelFields, so a null argument fails
        /// fast.
        /// </summary>
        public Search(Connector connector, ISearchHandler<TSearchResult> search_handler)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
            _searchHandler = search_handler ?? throw new ArgumentNullException(nameof(search_handler));
            _modelFields = GetModelFields();
            _propertyExtractor = new PropertyExtractor<TSearchResult>();
        }

        /// <summary>
        /// The results limit defaults to "0", which SearchNodesAsync treats as no limit because it
        /// only trims when the limit is above zero.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(RESULTS_LIMIT,
                                               "Results Limit",
                                               "Specify the maximum number of results that search can return. Leave set to 0 for unlimited.",
                                               TextBoxValidations.Numeric,
                                               "0");
            setting_definitions.AddCheckBoxSetting(USE_CACHING,
                                                   "Use Caching",
                                                   "Check this to cache data from the server to limit the number of API transactions",
                                                   "true",
                                                   "false",
                                                   true);

            UnitDecimalPlaces.AddSetting(setting_definitions);

            return true;
        }

        /// <summary>
        /// A null expression becomes an empty string, so handlers get a non-null QueryExpression
        /// when no filters apply; 0 is passed to ValueAsInt32 as the fallback limit.
        /// </summary>
        private SearchOptions LoadSearchParams(IContext context, ISettings search_settings, string query_expression = "")
        {
            return new SearchOptions
            {
                QueryExpression = query_expression ?? string.Empty,
                ResultsLimit = search_settings[RESULTS_LIMIT].ValueAsInt32(0),
                UnitDecimalPlaces = UnitDecimalPlaces.GetValue(search_settings)
            };
        }

        /// <summary>
        /// Formats the value according to the field type, then places it in the template for the
        /// operator. For example, field Name of type String with StartsWith and value ab"c gives
        /// Name!=null AND Name.ToLower().StartsWith("ab\"c".ToLower()).
        /// </summary>
        private string MakeSearchExpression(string field, NodePropertyTypes? field_type, Search.FilterOperators filter_operator, string search_value)
        {
            string test_value;

            // With no type given, the raw value is inserted verbatim and unquoted.
            if (field_type.HasValue)
            {
                switch (field_type.Value)
                {
                    case NodePropertyTypes.Boolean:
                        test_value = StringConverter.ConvertToBoolean(search_value).ToString();
                        break;

                    case NodePropertyTypes.Date:
                        // Dates are written unquoted in year-month-day form.
                        test_value = $"{StringConverter.ConvertToDate(search_value):yyyy-MM-dd}";
                        break;

                    case NodePropertyTypes.String:
                        // Backslashes are escaped before quotes; in the reverse order, the
                        // backslash added for each quote would be doubled again.
                        test_value = $"\"{search_value?.Replace("\\", "\\\\").Replace("\"", "\\\"")}\"";
                        break;

                    case NodePropertyTypes.Long:
                        // GetModelFields assigns Long to all numeric properties, so the value is
                        // parsed as a decimal and written back unquoted in invariant form.
                        test_value = decimal.Parse(search_value, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                        break;

                    default:
                        // Any other type lands in this branch, and the outer catch in
                        // SearchNodesAsync turns it into an Error result.
                        throw new Exception("Unsupported search field type");
                }
            }
            else
            {
                test_value = search_value;
            }

            // Equals compares directly. The other operators guard against null and lower-case both
            // sides, so they match regardless of case.
            switch (filter_operator)
            {
                case Search.FilterOperators.Equals:
                    return string.Format("{0}=={1}", field, test_value);

                case Search.FilterOperators.StartsWith:
                    return string.Format("{0}!=null AND {0}.ToLower().StartsWith({1}.ToLower())", field, test_value);

                case Search.FilterOperators.EndsWith:
                    return string.Format("{0}!=null AND {0}.ToLower().EndsWith({1}.ToLower())", field, test_value);

                case Search.FilterOperators.Contains:
                    return string.Format("{0}!=null AND {0}.ToLower().Contains({1}.ToLower())", field, test_value);

                default:
                    // Reaches the outer catch in SearchNodesAsync and becomes an Error result.
                    throw new Exception("Unsupported search operator");
            }
        }

        /// <summary>
        /// The primary method for fetching node data for search results from your repository
        /// </summary>
        /// <param name="context">Provides context for the call including logging and localisation</param>
        /// <param name="connection_settings">Tenant settings</param>
        /// <param name="client_authorisation">The client's authorisation to access the repository</param>
        /// <param name="search_settings">Tenant specific settings for fetching search results</param>
        /// <param name="search_query">Search criteria used to select the items that get returned</param>
        /// <param name="parent_id">(optional) The node id of the item to get child items for</param>
        /// <param name="cancellation_token">A cancellation token that may be used to stop long-running operations, such as network requests</param>
        public async Task<Search.SearchNodesResult> SearchNodesAsync(IContext context,
                                                                     ISettings connection_settings,
                                                                     ClientAuthorisation client_authorisation,
                                                                     ISettings search_settings,
                                                                     Search.SearchQuery search_query,
                                                                     string parent_id,
                                                                     CancellationToken cancellation_token)
        {
            try
            {
                // A non-Ok status from client creation is returned as-is, with its errors, before
                // any query work.
                var (status, client) = _connector.CreateApiClient(context, connection_settings, client_authorisation);
                if (status.Status != StatusCodes.Ok)
                {
                    return new Search.SearchNodesResult(status.Status, status.Errors);
                }

                string _query_expression = null;

                // The expression is built only when at least one filter has a value; otherwise it
                // stays null and LoadSearchParams turns it into an empty string.
                if (search_query?.Filters?.Any(x => !string.IsNullOrEmpty(x.Value)) == true)
                {
                    // Keys are property names, so a filter FieldId must match a property name
                    // exactly, including case.
                    var model_fields = _modelFields.ToDictionary(x => x.Id, x => x.Type);

                    // Filters naming an unknown field are dropped silently. If every filter is
                    // dropped, string.Join yields an empty expression and the search runs
                    // unfiltered. The Select is lazy, so MakeSearchExpression exceptions surface
                    // during the Join, still inside the outer try.
                    var clauses = search_query.Filters.Where(filter => !string.IsNullOrEmpty(filter.Value))
                                                      .Where(filter => model_fields.ContainsKey(filter.FieldId))
                                                      .Select(filter =>
                                                      {
                                                          var field_type = model_fields[filter.FieldId];

                                                          return MakeSearchExpression(filter.FieldId, field_type, filter.Operator, filter.Value);
                                                      });

                    // For example, an And query with Name Contains "ab" and a Long field Total
                    // Equals "5" gives Name!=null AND Name.ToLower().Contains("ab".ToLower()) AND
                    // Total==5.
                    switch (search_query.Operator)
                    {
                        case LogicalOperators.And:
                            _query_expression = string.Join(" AND ", clauses);
                            break;

                        case LogicalOperators.Or:
                            _query_expression = string.Join(" OR ", clauses);
                            break;

                        default:
                            throw new Exception("Unknown logical operator");
                    }
                }

                var search_params = LoadSearchParams(context, search_settings, _query_expression);

                IReadOnlyList<TSearchResult> selected_items;
                // This inner try separates authorisation failures from other handler failures.
                // Because it catches every exception, handler errors never reach the outer catch.
                try
                {
                    selected_items = await _searchHandler.ExecuteSearchAsync(context, client, search_params).ConfigureAwait(false);

                    // A null result from the handler would throw here and be reported as Error by
                    // the catch below.
                    context.Logger.LogInformation($"{selected_items.Count} results found");
                }
                catch (UnauthorisedException exception)
                {
                    context.Logger.LogWarning(exception, $"{exception}");
                    return new Search.SearchNodesResult(StatusCodes.Unauthorized, exception.Message);
                }
                catch (Exception exception)
                {
                    context.Logger.LogWarning(exception, $"{exception}");
                    return new Search.SearchNodesResult(StatusCodes.Error, exception.Message);
                }

                // An empty result returns Ok without a property list.
                if (selected_items.Count == 0)
                {
                    context.Logger.LogInformation("No items to return");
                    return new Search.SearchNodesResult(StatusCodes.Ok, Enumerable.Empty<Search.ISearchNode>());
                }

                // A fresh property list is built for each call, so callers cannot alter the cached
                // field list.
                var properties = MakeSearchNodeProperties();
                var search_nodes = MakeSearchNodes(context.Logger, selected_items, properties);

                // Trimming happens after every item is mapped. For example, 50 items with a limit
                // of 20 returns the first 20, while a limit of 0 or below returns all 50.
                if (search_params.ResultsLimit > 0)
                {
                    var limit = Math.Min(selected_items.Count, search_params.ResultsLimit);

                    context.Logger.LogInformation($"Returning {limit} items");
                    return new Search.SearchNodesResult(StatusCodes.Ok,
                                                      properties,
                                                      search_nodes.Take(limit));
                }

                context.Logger.LogInformation("Returning all items");
                return new Search.SearchNodesResult(StatusCodes.Ok,
                                                  properties,
                                                  search_nodes);
            }
            catch (Exception exception)
            {
                context.Logger.LogWarning(exception, $"{exception}");
                return new Search.SearchNodesResult(StatusCodes.Error, exception.Message);
            }
        }

        /// <summary>
        /// Mapping runs eagerly through ToArray. Id and Name come from the handler's field names,
        /// and each property value is keyed by its field Id.
        /// </summary>
        private IReadOnlyList<Search.ISearchNode> MakeSearchNodes(Microsoft.Extensions.Logging.ILogger logger,
                                                                  IReadOnlyList<TSearchResult> selected_items,
                                                                  IReadOnlyList<NodeProperty> properties)
        {
            return selected_items.Select(item => new Search.SearchNode
            {
                Id = _propertyExtractor.ExtractProperty(logger, item, _searchHandler.IdModelField),
                Name = _propertyExtractor.ExtractProperty(logger, item, _searchHandler.NameModelField),

                Properties = properties?.ToDictionary(x => x.Id, x => _propertyExtractor.ExtractProperty(logger, item, x.Id)),
            }).ToArray();
        }

        private IReadOnlyList<NodeProperty> MakeSearchNodeProperties()
        {
            return _modelFields.Select(x => new NodeProperty(x.Id, x.DisplayName, x.Type)).ToList();
        }

        /// <summary>
        /// Keeps public properties whose type is a non-enumerable value type, or is a string; this
        /// includes enums, Guid and nullable types such as decimal?.
        /// </summary>
        private IReadOnlyList<NodeProperty> GetModelFields()
        {
            var model_fields_info = typeof(TSearchResult).GetProperties()
                                                       .Where(x => (typeof(IEnumerable).IsAssignableFrom(x.PropertyType) == false && x.PropertyType.IsValueType == true) ||
                                                                   x.PropertyType == typeof(string))
                                                       .ToArray();

            return model_fields_info.Select(x =>
            {
                // Types with no branch below, including enums, Guid and nullable numerics such as
                // int?, stay String, so filter values for them are quoted.
                var property_type = NodePropertyTypes.String; // default
                if (x.PropertyType == typeof(string))
                {
                    property_type = NodePropertyTypes.String;
                }
                else if (x.PropertyType == typeof(bool))
                {
                    property_type = NodePropertyTypes.Boolean;
                }
                else if (x.PropertyType == typeof(DateTime))
                {
                    property_type = NodePropertyTypes.Date;
                }
                else if (x.PropertyType == typeof(DateTime?))
                {
                    property_type = NodePropertyTypes.Date;
                }
                else if (x.PropertyType == typeof(int) || x.PropertyType == typeof(long) ||
                         x.PropertyType == typeof(decimal) || x.PropertyType == typeof(float) || x.PropertyType == typeof(double))
                {
                    // Every listed numeric type maps to Long, so MakeSearchExpression parses
                    // filter values for them as decimal.
                    property_type = NodePropertyTypes.Long;
                }

                // Id and DisplayName are both the property name, which PropertyExtractor then uses
                // as the lookup key.
                return new NodeProperty()
                {
                    Id = x.Name,
                    DisplayName = x.Name,
                    Type = property_type
                };
            }).ToArray();
        }
    }
}
