/*
 * Provides a generic search action that declares three per-action settings, reports one search
 * type built from the handler's model fields, and runs searches. SearchNodesAsync turns the
 * query's non-empty filters into one filter string and reads the action settings into
 * SearchOptions. It then has the handler run the search with a Prime client from the connector.
 * Each result model becomes a search node whose name and properties are read through the handler's
 * field extractor and formatted as text. Search and filter failures are logged as warnings and
 * returned as error results instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;

namespace PriraTor.Connectors.PrimeEcosystem.Actions
{
    /// <summary>
    /// Search implementation
    /// </summary>
    /// <typeparam name="TSearchResult">The prime search class.</typeparam>
    class Search<TSearchResult> : ISearch 
        where TSearchResult : class, IModel, new()
    {
        
        /// <summary>
        /// Setting keys used both to declare the settings and to read them back in
        /// LoadSearchParams, so the two uses must stay in step.
        /// </summary>
        const string OutputFormat = "OutputFormat";
        const string SortExpression = "SortExpression";
        const string ResultsLimit = "ResultsLimit";

        /// <summary>
        /// Both properties are set once in the constructor and are never null afterwards.
        /// </summary>
        Connector Connector { get; }
        ISearchHandler<TSearchResult> SearchHandler { get; }

        /// <summary>
        /// Create an instance of the Search class
        /// </summary>
        /// <param name="connector">The connector instance</param>
        /// <param name="searchHandler">The search handler instance</param>
        /// <exception cref="ArgumentNullException"></exception>
        public Search(Connector connector, ISearchHandler<TSearchResult> searchHandler)
        {
            Connector = connector ?? throw new ArgumentNullException(nameof(connector));
            SearchHandler = searchHandler ?? throw new ArgumentNullException(nameof(searchHandler));
        }

        /// <summary>
        /// Define settings for scanning
        /// </summary>
        /// <param name="context"></param>
        /// <param name="settingDefinitions"></param>
        /// <returns>true if successful, else false</returns>
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            // Holds a comma-separated list of field ids to show; left empty,
            // MakeSearchNodeProperties shows every model field.
            settingDefinitions.AddTextSetting(OutputFormat, "Format", "Output format", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(SortExpression, "Sort Expression", "The expression to sort the return results by", TextBoxValidations.None, string.Empty);
            // The default "0" means no limit, because SearchNodesAsync only trims results when the
            // limit is greater than zero.
            settingDefinitions.AddTextSetting(ResultsLimit, "Results Limit", "Specify the maximum number of results that search can return. Leave set to 0 for unlimited.", TextBoxValidations.PositiveWholeNumbers, "0");
            return true;
        }


        /// <summary>
        /// OutputFormat "Id,,Name" splits to ["Id","Name"] because empty entries are dropped, and a
        /// null setting leaves DisplayFields null. A null queryExpression, which SearchNodesAsync
        /// passes when there are no filters, becomes an empty string. ResultsLimit is read with 0
        /// as its fallback.
        /// </summary>
        private SearchOptions LoadSearchParams(IContext context, ISettings searchSettings, string queryExpression = "")
        {
            return new SearchOptions
            {
                DisplayFields = searchSettings[OutputFormat].Value?.Split(new string[]{","}, StringSplitOptions.RemoveEmptyEntries).ToArray(),
                QueryExpression = queryExpression ?? string.Empty,
                SortExpression = searchSettings[SortExpression].Value,
                ResultsLimit = searchSettings[ResultsLimit].ValueAsInt32(0)
            };
        }

        /// <summary>
        /// Gets the search types.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="searchSettings">The action settings.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, CancellationToken cancellationToken)
        {
            // Only these two operators are offered, matching the two cases
            // MapSearchOperatorAndValue can translate.
            var filters = new [] {FilterOperators.Equals, FilterOperators.Contains};
            // The first tuple element is the field id that filters and OutputFormat refer to, and
            // the second is passed as the field's label.
            var fields = SearchHandler.GetModelFields().Select(mf => new SearchField(mf.Item1, mf.Item2, filters, string.Empty)).ToArray();
            var type = new SearchType(SearchHandler.SearchType.Item1, SearchHandler.SearchType.Item2, fields);
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.OK, new[] { type }));
        }

        /// <summary>
        /// Returns the operator name and the value to compare. Contains becomes a like pattern, so
        /// "abc" gives ("like", "%abc%"). Any other operator throws, and the outer catch in
        /// SearchNodesAsync turns that into an error result.
        /// </summary>
        private (string, string) MapSearchOperatorAndValue(FilterOperators filterOperator, string filterValue)
        {
            switch (filterOperator)
            {
                case FilterOperators.Equals:
                    return ("eq", filterValue);
                case FilterOperators.Contains:
                    return ("like", $"%{filterValue}%");
                default:
                    throw new Exception("Unsupported search operator");
            }
        }

        /// <summary>
        /// Searches for nodes.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="connectionSettings">The connection settings.</param>
        /// <param name="searchSettings">The action settings.</param>
        /// <param name="searchQuery">The query.</param>
        /// <param name="parentId">The parent identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns></returns>
        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery searchQuery, string parentId, CancellationToken cancellationToken)
        {
            try
            {
                // The client is disposed when the method returns, after the results have been
                // fully read into a list.
                using var client = Connector.CreatePrimeClient(context, connectionSettings);

                string queryFilter = null;

                // Filters with a null or empty value are ignored. If every filter is empty,
                // queryFilter stays null and the search runs unfiltered.
                if (searchQuery?.Filters?.Any(x => !string.IsNullOrEmpty(x.Value)) == true)
                {
                    // The Select is lazy, so the field conversion and operator mapping only run
                    // inside the string.Join calls below.
                    var validFilters = searchQuery.Filters.Where(filter => !string.IsNullOrEmpty(filter.Value)).Select(filter =>
                    {

                        var field = SearchHandler.ConvertModelFieldToSearch(filter.FieldId);
                        var (odataOp, filterValue) = MapSearchOperatorAndValue(filter.Operator, filter.Value);
                        // Single quotes in the value are doubled so they cannot close the quoted
                        // literal. Name Contains O'Neil becomes 'Name'.like('%O''Neil%'), with the
                        // field name taken from ConvertModelFieldToSearch.
                        return $"'{field}'.{odataOp}('{filterValue.Replace("'", "''")}')";
                    });

                    // And joins the filter terms with "," and Or joins them with "|", so two
                    // filters A and B give "A,B" or "A|B".
                    queryFilter = searchQuery.Operator switch
                    {
                        LogicalOperators.And => string.Join(",", validFilters),
                        LogicalOperators.Or => string.Join("|", validFilters),
                        _ => throw new Exception("Unknown logical operator")
                    };

                }

                // Get the parameters from the action settings
                var searchOptions = LoadSearchParams(context, searchSettings, queryFilter);

                // Results are read fully with ToListAsync so the count is known before building
                // nodes.
                List<TSearchResult> results = default;
                try
                {
                    results = await SearchHandler.ExecuteSearchAsync(context, client, searchOptions, cancellationToken).ToListAsync(cancellationToken).ConfigureAwait(false);
                    context.Logger.LogInformation($"{results.Count} results found");
                }
                catch (Exception e)
                {
                    // ToString puts the exception's stack trace in the log, while only the message
                    // goes back in the result.
                    context.Logger.LogWarning(e, e.ToString());
                    return new SearchNodesResult(StatusCodes.Error, e.Message);
                }

                // Default
                if (results.Count == 0)
                {
                    // An empty result is still OK, returned without any property definitions.
                    context.Logger.LogInformation("No items to return");
                    return new SearchNodesResult(StatusCodes.OK, Enumerable.Empty<ISearchNode>());
                }

                // Property definitions come from OutputFormat and are shared by every node built
                // next.
                var properties = MakeSearchNodeProperties(searchOptions.DisplayFields);
                var searchNodes = MakeSearchNodes(results, properties);

                // The limit is applied after every node has been built: 50 results with a limit of
                // 10 return the first 10 nodes.
                if (searchOptions.ResultsLimit > 0)
                {
                    // Return a limited number of records
                    var count = Math.Min(results.Count, searchOptions.ResultsLimit);
                    context.Logger.LogInformation($"Returning {count} items");
                    return new SearchNodesResult(StatusCodes.OK, properties, searchNodes.Take(count));
                }

                // Return all records
                context.Logger.LogInformation("Returning all items");
                // With a limit of 0 or less, every node is returned.
                return new SearchNodesResult(StatusCodes.OK, properties, searchNodes);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new SearchNodesResult(StatusCodes.Error, ex.Message);
            }
        }

        /// <summary>
        /// Reads the raw field value through the handler's extractor and formats it with
        /// GetMemberValue.
        /// </summary>
        private string ExtractProperty(TSearchResult model, string fieldId)
        {
            var memberValue = SearchHandler.FieldExtractor.GetFieldValue(model, fieldId);
            return GetMemberValue(memberValue);
        }

        /// <summary>
        /// Nodes are built eagerly with ToArray, so every field is extracted here. Property ids
        /// must be distinct, because ToDictionary throws on a repeated key, and a null property
        /// list leaves Properties null.
        /// </summary>
        private IReadOnlyList<ISearchNode> MakeSearchNodes(IReadOnlyList<TSearchResult> selectedItems, IReadOnlyList<NodeProperty> properties)
        {
            return selectedItems.Select(item => new SearchNode
            {
                Id = item.Id,
                Name = ExtractProperty(item, SearchHandler.NameFieldId),
                Properties = properties?.ToDictionary(x => x.Id, x => ExtractProperty(item, x.Id))
            }).ToArray();
        }

        /// <summary>
        /// Properties keep the order of the model fields, not the order given in OutputFormat. Ids
        /// that match no model field are dropped, so "Id,Unknown" yields only Id, and every
        /// property is typed as text.
        /// </summary>
        private IReadOnlyList<NodeProperty> MakeSearchNodeProperties( IReadOnlyList<string> displayFields)
        {
            IReadOnlyList<(string,string)> fields;

            var modelFields = SearchHandler.GetModelFields();
            if (displayFields is null || !displayFields.Any())
            {
                // All
                fields = modelFields;
            }
            else
            {
                // Selected
                fields = modelFields.Where(x => displayFields.Contains(x.Item1)).ToArray();
            }

            return fields.Select(x => new NodeProperty(x.Item1, x.Item2, NodePropertyTypes.Text)).ToList();
        }

        /// <summary>
        /// A bool becomes "True" or "False", and a DateTime uses a year-month-day, 24-hour pattern.
        /// Any other value uses its own ToString.
        /// </summary>
        private string GetMemberValue(object memberValue)
        {
            // Null values return string.empty
            switch (memberValue)
            {
                case bool memberValueBool:
                    return memberValueBool ? bool.TrueString : bool.FalseString;

                case DateTime memberValueDateTime:
                    return memberValueDateTime.ToString("yyyy-MM-dd HH:mm:ss");

                default:
                    return memberValue?.ToString() ?? string.Empty;
            }
        }
    }
}
