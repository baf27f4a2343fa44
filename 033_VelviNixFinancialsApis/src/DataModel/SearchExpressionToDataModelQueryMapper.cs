/*
 * Turns a tree of search conditions and and/or groupings into one text query for the Data Model
 * API. Map starts at the root, where a grouping is left unparenthesised. Nested groupings recurse
 * through MapSearchObjects and are wrapped in parentheses, so their operator binds inside them.
 * Each condition's field is turned into text by the injected field handler, and its operator is
 * checked against the ones the handler allows. Unsupported element types, grouping types or
 * operators throw NotSupportedException.
 */
using VelviNix.FinancialsApis.Search;

namespace VelviNix.FinancialsApis.DataModel;

internal class SearchExpressionToDataModelQueryMapper<TField>(ISearchFieldHandler<TField> search_field_handler)
{
    private readonly ISearchFieldHandler<TField> _searchFieldHandler = search_field_handler;

    public string Map(ISearchElement<TField> search_expression)
    {
        return MapSearchExpressions(search_expression);
    }

    /// <summary>
    /// Only the root call keeps top_level true, so a root And of a and b yields "a and b" with no
    /// parentheses.
    /// </summary>
    private string MapSearchExpressions(ISearchElement<TField> search_expression, bool top_level = true)
    {
        return search_expression switch
        {
            SearchCondition<TField> search_condition => MapSearchCondition(search_condition),
            SearchGrouping<TField> search_grouping => MapSearchGrouping(search_grouping, top_level),
            _ => throw new NotSupportedException("Unsupported search object type " + search_expression?.GetType().Name)
        };
    }

    private string MapSearchGrouping(SearchGrouping<TField> search_grouping, bool top_level = true)
    {
        string logical_operator = MapLogicalOperator(search_grouping);

        // Children go through MapSearchObjects, which passes top_level false for groupings, so an
        // Or child inside an And gives "x and (y or z)". An empty grouping yields an empty string.
        List<string> search_clauses = search_grouping.Select(MapSearchObjects).ToList();

        string expression = string.Join($" {logical_operator} ", search_clauses);

        return top_level ? expression : $"({expression})";
    }

    private string MapSearchObjects(ISearchElement<TField> search_object)
    {
        return search_object switch
        {
            SearchGrouping<TField> search_grouping => MapSearchExpressions(search_grouping, false),
            SearchCondition<TField> search_condition => MapSearchCondition(search_condition),
            _ => throw new NotSupportedException("Unsupported search object type " + search_object?.GetType().Name)
        };
    }

    private string MapSearchCondition(SearchCondition<TField> search_condition)
    {
        string mapped_field = _searchFieldHandler.MapFieldToString(search_condition.Field);
        // The field is mapped before the operator check, so a field the handler cannot map fails
        // before the operator is looked at.
        EnsureSearchOperatorIsValid(search_condition.Operator, search_condition.Field);
        string mapped_search_operator = MapSearchOperator(search_condition.Operator);
        if (search_condition.Operator is SearchOperators.IsOneOf or SearchOperators.IsNotOneOf)
        {
            // List operators join Values with commas and add no quotes. A null Values gives an
            // empty value list.
            string values = string.Join(",", search_condition.Values ?? Array.Empty<string>());
            return $"{mapped_field} {mapped_search_operator} {values}";
        }

        // A single value is quoted and inner quotes are doubled, so a"b becomes "a""b". A null
        // Value gives "".
        string mapped_value = $"\"{search_condition.Value?.Replace("\"", "\"\"")}\"";

        return $"{mapped_field} {mapped_search_operator} {mapped_value}";
    }

    private static string MapSearchOperator(SearchOperators search_operator)
    {
        return search_operator switch
        {
            SearchOperators.Equals => "is equal to",
            SearchOperators.NotEquals => "is not equal to",
            SearchOperators.Contains => "contains",
            SearchOperators.StartsWith => "starts with",
            SearchOperators.EndsWith => "ends with",
            SearchOperators.IsNotOneOf => "is not one of",
            SearchOperators.IsOneOf => "is one of",
            _ => throw new NotSupportedException($"Searching with '{search_operator}' search operator is not supported by Data Model API"),
        };
    }

    private static string MapLogicalOperator(SearchGrouping<TField> search_grouping)
    {
        return search_grouping switch
        {
            AndSearchGrouping<TField> => "and",
            OrSearchGrouping<TField> => "or",
            _ => throw new NotSupportedException("Unsupported search grouping type " + search_grouping?.GetType().Name),
        };
    }

    private void EnsureSearchOperatorIsValid(SearchOperators search_operator, TField search_field)
    {
        // Rejects any operator that is not in the handler's set for this field, even if
        // MapSearchOperator could render it.
        if (!_searchFieldHandler.ValidFieldOperators(search_field).Contains(search_operator))
            throw new NotSupportedException($"Searching search field '{search_field}' with '{search_operator}' search operator is not supported by the Data Model API");
    }
}
