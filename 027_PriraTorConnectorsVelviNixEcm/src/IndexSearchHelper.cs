using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm
{
    /// <summary>
    /// Helper for service free-text search view which is used by:
    ///  - EIS inbox search
    ///  - EIS Â£newÂ£ inbox search
    ///  - EIS transfer search
    ///  - ARS folder search
    /// </summary>
    internal class IndexSearchHelper
    {
        /// <summary>
        /// Used only for progress messages; the constructor rejects null, so it is never null
        /// afterwards.
        /// </summary>
        private readonly ILogger _logger;
        private readonly Library.IEcmClient _client;

        /// <summary>
        /// Both dependencies are required and the constructor throws ArgumentNullException for
        /// either one being null.
        /// </summary>
        public IndexSearchHelper(ILogger logger, Library.IEcmClient client)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _client = client ?? throw new ArgumentNullException(nameof(client));
        }

        #region Service API helpers

        /// <summary>
        /// Get view data from service
        /// </summary>
        /// <returns>A ViewFieldInfo, return value from service call "GetViewFields"</returns>
        private IEnumerable<ViewFieldInfo> GetViewFields(string id)
        {
            _logger.LogInformation($"Getting search fields for index '{id}'");

            // Every call goes to the service, so GetSearchType and MakeSearchQuery each fetch the
            // field list again for the same view.
            var result = _client.GetViewFields(id);
            // A failed service call is raised as a plain Exception carrying the service's message,
            // so callers see it as a search failure.
            if (!result.Success) throw new Exception(result.ErrorMessage);

            // A successful call with no value is treated as a view with no fields, which gives an
            // empty search form rather than an error.
            return result.Value ?? new List<ViewFieldInfo>();
        }

        #endregion

        #region Create search definition

        #region Helpers

        /// <summary>
        /// Logic to determine filter operators for a view
        /// </summary>
        /// <param name="view_field"></param>
        /// <returns></returns>
        private static IEnumerable<FilterOperators> SelectFilterOperators(ViewFieldInfo view_field)
        {
            // Only text fields allow partial matching; every other field type offers Equals alone.
            if (view_field.FieldType == FieldTypes.FieldText)
            {
                return new FilterOperators[]
                {
                    FilterOperators.Equals,
                    FilterOperators.Contains,
                    FilterOperators.BeginsWith,
                };
            }
            // Any type other than FieldText falls back to this single operator, so a new text-like
            // type would need its own branch here.
            return new FilterOperators[] { FilterOperators.Equals };
        }

        #endregion

        /// <summary>
        /// Create definition for index search fields
        /// </summary>
        /// <param name="id"></param>
        /// <param name="display_name"></param>
        /// <returns></returns>
        public SearchType GetSearchType(string id, string display_name)
        {
            _logger.LogInformation($"Generating search type for EIS: ViewId='{id}'");

            //Query service
            
            var fields = GetViewFields(id);
            var search_fields = new List<SearchField>();
            foreach (var field in fields)
            {
                // The field id sent to the client holds both the query name and the view level,
                // because the same query name can appear at more than one level.
                var key = new SearchFieldKey(field.QueryName, field.ViewLevel);

                // The key is serialised here and parsed back by MakeSearchQuery, so the two
                // formats have to stay in step.
                search_fields.Add(new SearchField(
                    key.Serialise(),
                    field.Caption, 
                    SelectFilterOperators(field),
                    hint: null
                ));
            }

            // The view id is also the search type id, and MakeSearchQuery later uses it to fetch
            // the fields again.
            return new SearchType(id, display_name, search_fields);
        }

        #endregion

        #region Translate search query

        /// <summary>
        /// Applies operators to search values
        /// </summary>
        /// <param name="filter_operator"></param>
        /// <param name="exp"></param>
        /// <returns></returns>
        private static string ApplyOperators(FilterOperators filter_operator, string exp)
        {
            // Wraps the value in '*' wildcards to suit the operator. For example, Contains on
            // "abc" gives "*abc*" and BeginsWith gives "abc*".
            switch (filter_operator)
            {
                case FilterOperators.Contains:
                    return "*" + exp + "*";
                case FilterOperators.BeginsWith:
                    return exp + "*";
                case FilterOperators.EndsWith:
                    return "*" + exp;
                case FilterOperators.Equals:
                    return exp;
                // Unknown operators pass the value through unchanged.
                default:
                    return exp;
            }
        }

        /// <summary>
        /// Maps each SDK operator to the index comparison type. Any operator not listed becomes
        /// Default.
        /// </summary>
        private static FieldComparisonTypes PriraTorOperatorToIndexOperator(FilterOperators prirator_operator)
        {
            switch (prirator_operator)
            {
                case FilterOperators.Equals: return FieldComparisonTypes.Equals;
                case FilterOperators.Contains: return FieldComparisonTypes.Contains;
                case FilterOperators.BeginsWith: return FieldComparisonTypes.Begins;
                case FilterOperators.EndsWith: return FieldComparisonTypes.Contains;
                default: return FieldComparisonTypes.Default;
            }
        }

        /// <summary>
        /// Convert universal search query to index search query
        /// </summary>
        /// <param name="input_query"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private Library.Models.SearchQuery MakeSearchQuery(PriraTor.WebApps.Connectors.Sdk.Actions.Search.SearchQuery input_query)
        {
            _logger.LogInformation($"Translating search query for ECM: ViewId='{input_query.TypeId}'");

            //get view fields for search type (by id)
            var view_fields = GetViewFields(input_query.TypeId);

            var search_conditions = new SearchConditions();
            // If the operator is neither And nor Or, LogicalOperator keeps whatever default
            // SearchConditions sets.
            switch (input_query.Operator)
            {
                case PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators.And: search_conditions.LogicalOperator = Library.Models.LogicalOperators.And; break;
                case PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators.Or: search_conditions.LogicalOperator = Library.Models.LogicalOperators.Or; break;
            }

            // All filters go into one SearchConditions group and are joined by the single logical
            // operator chosen above.
            foreach (var filter in input_query.Filters)
            {
                //find filter view field

                var search_field_key = SearchFieldKey.Deserialise(filter.FieldId);

                //parse views value as compound key, query name and view numer
                var view_field = view_fields.FirstOrDefault(field => (field.QueryName.Equals(search_field_key.QueryName) && field.ViewLevel == search_field_key.ViewLevel));
                // A filter whose key matches no field in the current view fails the whole query,
                // for example when the view has changed since the form was built.
                if (view_field == null) throw new Exception($"Could not find view field '{filter.FieldId}'.");
                
                _ = ApplyOperators(filter.Operator, filter.Value);

                // The field's name, level and type come from the view definition; only the
                // operator and value come from the filter.
                search_conditions.Conditions.Add(new Library.Models.SearchCondition()
                {
                    //condition fields
                    FieldName = view_field.QueryName,
                    ViewLevel = view_field.ViewLevel,
                    FieldType = view_field.FieldType,
                    ComparisonOperator = PriraTorOperatorToIndexOperator(filter.Operator),
                    Values = new string[] { filter.Value }
                });
            }

            // The query covers one index, named by the search type id, with one group of
            // conditions.
            var index_query = new Library.Models.IndexSearchQuery();
            index_query.IndexName = input_query.TypeId;
            index_query.Conditions.Add(search_conditions);

            var query = new Library.Models.SearchQuery
            {
                Conditions = { index_query }
            };
            return query;
        }

        #endregion

        #region Parse search results

        /// <summary>
        /// Flattens SARQ result structure, and copies it to SDK equivalent.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="exclude_properties">property names that are excluded from the results</param>
        /// <returns></returns>
        private static IEnumerable<SearchNode> FlattenSearchResult(Library.Models.IndexInfo index, IEnumerable<string> exclude_properties)
        {
            // Only an item with at least one sub-item counts as a container; a null or empty
            // SubItems makes it a leaf.
            var is_container = (index.SubItems != null && index.SubItems.Any());

            var search_node = new SearchNode()
            {
                Id = index.Url,
                IsContainer = is_container,
                Name = index.Description,
                HasChildren = is_container,
                Properties = new Dictionary<string, string>()
            };

            // Display fields are added first, so where a short name appears in both lists the
            // display field's value wins.
            foreach (var field in index.DisplayFieldsOrdered)
            {
                // If DisplayFieldsOrdered repeats a ShortName, Dictionary.Add throws
                // ArgumentException.
                if (!exclude_properties.Contains(field.ShortName))
                {
                    search_node.Properties.Add(field.ShortName, field.Value);
                }
            }
            foreach (var field in index.Fields)
            {
                // Fields only fill in names that the display fields have not already used.
                if (!exclude_properties.Contains(field.ShortName) && !search_node.Properties.ContainsKey(field.ShortName))
                {
                    search_node.Properties.Add(field.ShortName, field.Value);
                }
            }

            //flatten out result
            //fields: index.Fields, index.DisplayFieldsOrdered (supplimentary)
            //sub-structure: SubItems, SubItemFields
            var nodes = new List<SearchNode>();
            // The order is depth-first pre-order: each parent comes directly before all of its
            // descendants.
            nodes.Add(search_node);
            if (is_container)
            {
                foreach (var sub_index in index.SubItems)
                {
                    // Recursion depth follows how deeply the results are nested.
                    var child_nodes = FlattenSearchResult(sub_index, exclude_properties);
                    nodes.AddRange(child_nodes);
                }
            }
            return nodes;
        }

        /// <summary>
        /// Execute query on user behalf and parse result
        /// </summary>
        /// <param name="search_query"></param>
        /// <param name="exclude_properties">property names that are excluded from the results</param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public (IEnumerable<SearchNode> Nodes, IEnumerable<NodeProperty> ColumnProperties) GetSearchResults(PriraTor.WebApps.Connectors.Sdk.Actions.Search.SearchQuery search_query, IEnumerable<string> exclude_properties, int limit)
        {
            //generate search query
            var query = MakeSearchQuery(search_query);

            _logger.LogInformation("Executing search");
            // The query is built before the service is called, so an unknown filter field fails
            // without running a search.
            var result = _client.SearchView(query);
            if (!result.Success)
            {
                throw new Exception(result.ErrorMessage);
            }
            var results = result.Value ?? new List<Library.Models.IndexInfo>();

            //convert Web Services.SARQ to WebConnectors.SDK search result
            IEnumerable<NodeProperty> columns = null;
            IEnumerable<SearchNode> nodes = null;
            // With no results, both parts of the returned tuple are null rather than empty.
            if (results.Any())
            {
                // Columns come only from the first result's display fields, and the exclusion list
                // is not applied to them.
                columns = results.First().DisplayFieldsOrdered.Select(field => new NodeProperty(field.ShortName, field.Caption, NodePropertyTypes.Text)).ToList();
                // The limit applies after flattening, so it counts child nodes as well. For
                // example, with a limit of 10 and one result holding 12 children, only the parent
                // and 9 children are returned.
                nodes = results.SelectMany(index => FlattenSearchResult(index, exclude_properties)).Take(limit).ToList();
            }
            return (nodes, columns);
        }

        #endregion

        /// <summary>
        /// Combines query name and view level to create unique search key.
        /// </summary>
        private class SearchFieldKey
        {
            /// <summary>
            /// A query name that contains a comma still round-trips, because Deserialise splits
            /// only at the first comma.
            /// </summary>
            private const string DELIMITER = ",";

            /// <summary>
            /// Query name that relates to a field.
            /// </summary>
            public string QueryName { get; }

            /// <summary>
            /// Which view level the field is set to.
            /// </summary>
            public int ViewLevel { get; }

            /// <summary>
            /// Class Constructor.
            /// </summary>
            /// <param name="query_name"></param>
            /// <param name="view_level"></param>
            public SearchFieldKey(string query_name, int view_level)
            {
                QueryName = query_name;
                ViewLevel = view_level;
            }

            /// <summary>
            /// Turns the SearchFieldKey class into a string with a delimiter between the QueryName and ViewLevel properties.
            /// </summary>
            /// <returns></returns>
            public string Serialise()
            {
                // For example, query name "Title" at view level 2 gives "Title,2".
                return QueryName + DELIMITER + ViewLevel;
            }


            public static SearchFieldKey Deserialise(string input)
            {
                // Null and empty input are both rejected.
                if (string.IsNullOrEmpty(input))
                {
                    throw new ArgumentNullException(nameof(input));
                }

                // Splits into at most two parts. For example, "A,B,3" gives "A" and "B,3", and
                // "B,3" then fails to parse as a number.
                var parts = input.Split([DELIMITER], 2, StringSplitOptions.None);

                // If the delimiter is missing, the Count will be 1.
                if (parts.Length != 2)
                {
                    throw new ArgumentNullException(nameof(input), message: "Unexpected number of parts in key.");
                }

                string query_name = parts[0];
                // int.TryParse uses the current culture and accepts surrounding whitespace.
                if (!int.TryParse(parts[1], out int view_level))
                {
                    throw new ArgumentNullException(nameof(input), message: "View level component is not a valid number.");
                }

                return new SearchFieldKey(query_name, view_level);
            }
        }
    }
}
