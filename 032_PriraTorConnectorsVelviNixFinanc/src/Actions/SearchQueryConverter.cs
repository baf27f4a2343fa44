/*
 * Converts a consumer SearchQuery into one search element. Each filter with a value is matched to
 * a field definition, optionally reformatted, and turned into a condition. All conditions are then
 * joined with the query's own logical operator.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using VelviNix.FinancialsApis.Search;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.Connectors.VelviNix.Financials.Common;

namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    internal static class SearchQueryConverter
    {
        public static ISearchElement<TSearchField> ToSearchExpression<TSearchField>(this SearchQuery search_query, IEnumerable<SearchFieldDefinition<TSearchField>> field_definitions)
        {
            var expressions = new List<ISearchElement<TSearchField>>();
            foreach (var search_filter in search_query.Filters)
            {
                // A filter with no value is skipped, so a cleared filter adds no condition.
                if (string.IsNullOrEmpty(search_filter.Value))
                {
                    continue;
                }

                // Ids are compared ignoring case under the current culture. A filter with an
                // unknown id fails the whole conversion.
                var field = field_definitions.FirstOrDefault(x => string.Equals(x.Id, search_filter.FieldId, StringComparison.CurrentCultureIgnoreCase));
                if (field == null)
                {
                    throw new Exception($"Could not find definition for search field '{search_filter.FieldId}'");
                }
                
                var value = search_filter.Value;
                if(field.Formatter != null)
                {
                    // The formatter receives the field's display name together with the raw value.
                    value = field.Formatter(field.DisplayName, search_filter.Value);
                }

                expressions.Add(new SearchCondition<TSearchField>
                {
                    Field = field.Field,
                    Operator = FilterOperatorConverter.ToSearchOperator(search_filter.Operator),
                    Value = value
                });
            }

            // Conditions are combined with the query's operator, whether And or Or.
            return SearchBuilder.Reduce(LogicalOperatorsConverter.ToLogicalOperator(search_query.Operator), expressions.ToArray());        }
    }
}
