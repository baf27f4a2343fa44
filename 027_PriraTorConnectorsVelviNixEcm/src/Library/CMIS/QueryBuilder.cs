/*
 * Turns a structured search into a CMIS query condition string. The first index query's conditions
 * are converted recursively: groups become parenthesised AND/OR joins, and leaf conditions become
 * field comparisons formatted by field type. A condition with no value produces an empty string,
 * which every level filters out, so it vanishes from the query. The is_document_search flag is
 * passed through every call; when it is false, each leaf is scoped by level number and the whole
 * clause by index number.
 */
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS;

internal static class QueryBuilder
{
    internal static string ToQueryString(SearchQuery search_query, bool is_document_search)
    {
        // Only the first index query is used, and an empty Conditions list makes First() throw
        // InvalidOperationException.
        var queryString = IndexQueryToString(search_query.Conditions.First(), is_document_search);
        return queryString;
    }

    private static string IndexQueryToString(IndexSearchQuery query, bool is_document_search)
    {
        var conditionStrings = query.Conditions.Select(condition => AnySearchConditionToString(condition, is_document_search))
            .Where(condition_string => !string.IsNullOrEmpty(condition_string));
        var queryString = string.Join(query.LogicalOperator == LogicalOperators.And ? " AND " : " OR ", conditionStrings);
        // Outer parentheses are added only when two or more parts remain; a single part stands
        // alone.
        if (conditionStrings.Count() > 1)
        {
            queryString = $"({queryString})";
        }

        if (!is_document_search) // only add index num and condition if not searching for docs
        {
            // The index number is the text after the first hyphen of IndexName, so "Index-3" gives
            // 3, and a name without a hyphen throws IndexOutOfRangeException. When no conditions
            // remain, the clause is just "cmis:indexnumber = 3".
            var indexNum = query.IndexName.Split('-')[1];
            return string.IsNullOrEmpty(queryString)
                ? $"cmis:indexnumber = {indexNum}"
                : $"cmis:indexnumber = {indexNum} AND {queryString}";
        }

        return queryString;
    }

    private static string AnySearchConditionToString(ISearchCondition condition, bool is_document_search)
    {
        if (condition is SearchConditions)
        {
            return SearchGroupToString(condition as SearchConditions, is_document_search);
        }

        if (condition is SearchCondition)
        {
            return SearchConditionToString(condition as SearchCondition, is_document_search);
        }

        // Only groups and single conditions are handled; any other condition type throws.
        throw new ArgumentException($"Search condition type '{condition.GetType().Name}' is not supported");
    }

    private static string SearchGroupToString(SearchConditions group, bool is_document_search)
    {
        var conditionStrings = group.Conditions.Select(condition => AnySearchConditionToString(condition, is_document_search))
            .Where(condition_string => !string.IsNullOrEmpty(condition_string));
        // An empty group returns "" so that its parent drops it instead of emitting "()".
        if (!conditionStrings.Any())
        {
            return "";
        }

        var comparison = group.LogicalOperator == LogicalOperators.And ? " AND " : " OR ";
        // Unlike the top level, a group is always parenthesised, even when it has only one part.
        return $"({string.Join(comparison, conditionStrings)})";
    }

    private static string SearchConditionToString(SearchCondition condition, bool is_document_search)
    {
        var firstValue = condition.Values?.FirstOrDefault();
        // Only the first value is used, and a null or empty value skips the condition entirely.
        if (string.IsNullOrEmpty(firstValue))
        {
            return "";
        }
        
        var sb = new StringBuilder();
        // For an index search a leaf reads like "( cmis:levelNumber = 2 AND Title = 'abc')".
        if (!is_document_search) // if index search, then need to add brackets around and search for this index by its level
        {
            sb.Append($"( ");
            sb.Append($"cmis:levelNumber = {condition.ViewLevel}");
            sb.Append(" AND ");
        }
        
        switch (condition.FieldType)
        {
            case FieldTypes.FieldText:
                AppendTextCondition(condition, sb);
                break;
            case FieldTypes.FieldBoolean:
                AppendBooleanCondition(condition, sb);
                break;
            case FieldTypes.FieldDate:
                AppendDateCondition(condition, sb);
                break;
            // All five numeric field types share one formatter.
            case FieldTypes.FieldShort or FieldTypes.FieldLong or FieldTypes.FieldFloat or FieldTypes.FieldDouble or FieldTypes.FieldCurrency:
                AppendNumericCondition(condition, sb);
                break;
            default:
                throw new Exception($"Field type '{condition.FieldType}' is not supported");
        }

        if (!is_document_search)
        {
            sb.Append(")"); // end bracket
        }
        return sb.ToString();
    }

    private static void AppendTextCondition(SearchCondition condition, StringBuilder sb)
    {
        var firstValue = condition.Values?.FirstOrDefault();
        // Backslashes are doubled before quotes are escaped, so the backslash added for a quote is
        // not doubled again: it's becomes it\'s.
        var value = (firstValue ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
        // For the value "abc", Begins gives LIKE 'abc%', Contains gives LIKE '%abc%', Equals gives
        // = 'abc' and NotEquals gives <> 'abc'. Any other operator throws.
        switch (condition.ComparisonOperator)
        {
            case FieldComparisonTypes.Begins:
                sb.Append($"{condition.FieldName} LIKE '{value}%'");
                return;
            case FieldComparisonTypes.Contains:
                sb.Append($"{condition.FieldName} LIKE '%{value}%'");
                return;
            case FieldComparisonTypes.Equals:
                sb.Append($"{condition.FieldName} = '{value}'");
                return;
            case FieldComparisonTypes.NotEquals:
                sb.Append($"{condition.FieldName} <> '{value}'");
                return;
            default:
                throw new Exception($"Comparison '{condition.ComparisonOperator}' is not supported for field type '{condition.FieldType}'");
        }
    }

    private static void AppendBooleanCondition(SearchCondition condition, StringBuilder sb)
    {
        var firstValue = condition.Values?.FirstOrDefault();
        // A value starting with T, Y or 1 in any case, such as "yes" or "1", counts as True;
        // anything else, such as "no" or "0", counts as False. The literal is written unquoted.
        var boolValue = Regex.IsMatch(firstValue, "^[TY1]", RegexOptions.IgnoreCase) ? "True" : "False";
        switch (condition.ComparisonOperator)
        {
            case FieldComparisonTypes.Equals:
                sb.Append($"{condition.FieldName} = {boolValue}");
                return;
            case FieldComparisonTypes.NotEquals:
                sb.Append($"{condition.FieldName} <> {boolValue}");
                return;
            default:
                throw new Exception($"Comparison '{condition.ComparisonOperator}' is not supported for field type '{condition.FieldType}'");
        }
    }

    private static void AppendDateCondition(SearchCondition condition, StringBuilder sb)
    {
        var firstValue = condition.Values?.FirstOrDefault();
        // The date text is escaped and quoted as given, without being parsed or reformatted.
        var value = (firstValue ?? "").Replace("\\", "\\\\").Replace("'", "\\'");

        switch (condition.ComparisonOperator)
        {
            case FieldComparisonTypes.Equals:
                sb.Append($"{condition.FieldName} = '{value}'");
                return;
            case FieldComparisonTypes.NotEquals:
                sb.Append($"{condition.FieldName} <> '{value}'");
                return;
            default:
                throw new Exception($"Comparison '{condition.ComparisonOperator}' is not supported for field type '{condition.FieldType}'");
        }
    }

    private static void AppendNumericCondition(SearchCondition condition, StringBuilder sb)
    {
        var firstValue = condition.Values?.FirstOrDefault();
        var value = firstValue;
        // The value must parse as an invariant-culture number, so "1.5" and "1e3" pass while "1,5"
        // throws. The original text, not the parsed number, is then written unquoted.
        if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out _))
        {
            throw new Exception($"Value '{value}' is not a valid number for field '{condition.FieldName}'");
        }

        switch (condition.ComparisonOperator)
        {
            case FieldComparisonTypes.Equals:
                sb.Append($"{condition.FieldName} = {value}");
                return;
            case FieldComparisonTypes.NotEquals:
                sb.Append($"{condition.FieldName} <> {value}");
                return;
            default:
                throw new Exception($"Comparison '{condition.ComparisonOperator}' is not supported for field type '{condition.FieldType}'");
        }
    }
}
