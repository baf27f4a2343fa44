/*
 * Turns a SearchQuery tree into a slash-separated query path. Each index query becomes its name
 * followed by its conditions, joined with "/and/" or "/or/". Index queries are joined with
 * "/and/". Groups recurse and are wrapped in bropen and brclose markers. Conditions and groups
 * that render empty are dropped, so an index with no usable conditions renders as its bare name.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;


namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    class QueryBuilder
    {
        internal static string ToQueryString(Models.SearchQuery search_query)
        {
            // Index query A with no conditions and B with Name eq Smith give
            // "A/and/B/Name/eq/Smith".
            return string.Join("/and/", search_query.Conditions.Select(index_query => { return IndexSearchQueryToString(index_query); }));
        }

        private static string IndexSearchQueryToString(Models.IndexSearchQuery query)
        {
            var query_conditions = query.Conditions.Select(condition => { return AnySearchConditionToString(condition); })
                                                       .Where(condition_string => { return !string.IsNullOrEmpty(condition_string); });

            if (query_conditions.Any())
            {
                // Any operator value other than And joins with "/or/".
                var condition_string = string.Join((query.LogicalOperator == Models.LogicalOperators.And) ? "/and/" : "/or/", query_conditions);
                return $"{query.IndexName}/{condition_string}";
            }
            else
            {
                return query.IndexName;
            }
        }

        private static string AnySearchConditionToString(Models.ISearchCondition condition)
        {
            if (condition is Models.SearchConditions)
            {
                return SearchGroupToString(condition as Models.SearchConditions);
            }
            else if (condition is Models.SearchCondition)
            {
                return SearchConditionToString(condition as Models.SearchCondition);
            }

            // Only the two condition types above are rendered, and any other implementation fails
            // the whole query.
            throw new ArgumentException($"Condition type '{condition.GetType().Name}' is not supported");
        }

        private static string SearchGroupToString(Models.SearchConditions group)
        {
            var group_conditions = group.Conditions.Select(condition => { return AnySearchConditionToString(condition); })
                                                   .Where(condition_string => { return ! string.IsNullOrEmpty(condition_string); });

            if (group_conditions.Any())
            {
                var group_string = string.Join((group.LogicalOperator == Models.LogicalOperators.And) ? "/and/" : "/or/", group_conditions);
                // An Or group of a eq 1 and b eq 2 renders as "bropen/a/eq/1/or/b/eq/2/brclose". A
                // group whose members all render empty yields "" and its parent drops it.
                return $"bropen/{group_string}/brclose";
            }

            return "";
        }

        private static string SearchConditionToString(Models.SearchCondition condition)
        {
            var operator_name = FieldComparisonTypeToName(condition.ComparisonOperator);
            // Only the first value is used except for dates, and a missing or empty first value
            // drops the condition.
            var value = condition.Values?.ElementAtOrDefault(0);
            var conditionString = "";

            if (string.IsNullOrEmpty(value))
            {
                return "";
            }

            switch (condition.FieldType)
            {
                case Models.FieldTypes.FieldBoolean:
                    // Values starting with T, Y or 1, in any case, count as true. With Equals,
                    // "yes" renders as eq/true and "no" as eq/false.
                    var match_true = Regex.IsMatch(value, "^[TY1]", RegexOptions.IgnoreCase);
                    conditionString = $"{operator_name}/{(match_true ? "true" : "false")}";
                    break;
                case Models.FieldTypes.FieldDate:
                    // A first and a second value give between/from/to, while a first value alone
                    // gives gteq/from. Date conditions ignore the comparison operator.
                    var to = condition.Values?.ElementAtOrDefault(1);
                    if (!string.IsNullOrWhiteSpace(value) && !string.IsNullOrWhiteSpace(to))
                    {
                        conditionString = $"between/{FormateDateString(value)}/{FormateDateString(to)}";
                    }
                    if (!string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(to))
                    {
                        conditionString = $"gteq/{FormateDateString(value)}";
                    }
                    if (string.IsNullOrWhiteSpace(value) && !string.IsNullOrWhiteSpace(to))
                    {
                        conditionString = $"lteq/{FormateDateString(to)}";
                    }
                    break;
                default:
                    // Slashes in the value are escaped so they are not read as separators: "a/b"
                    // with Contains gives contains/a|{FS}|b.
                    conditionString = $"{operator_name}/{EscapeString(value)}";
                    break;
            }

            return $"{condition.FieldName}/{conditionString}";
        }

        internal static string EscapeString(string field_value)
        {
            // Null or empty input is returned unchanged.
            return (!string.IsNullOrEmpty(field_value)) ? field_value.Replace("/", "|{FS}|") : field_value;
        }

        private static string FormateDateString(string date_string)
        {
            // Parsed with the current culture and written as yyyy-MM-dd. An unparseable value
            // throws and aborts the whole query string.
            var dt = System.DateTime.Today;
            if (System.DateTime.TryParse(date_string, out dt))
            {
                return dt.ToString("yyyy-MM-dd");
            }
            throw new Exception("Failed to format date value");
        }

        private static string FieldComparisonTypeToName(Ecm.Settings.FieldComparisonTypes comparison_type)
        {
            // Maps four comparison types, and any other value throws. The call comes before the
            // empty-value check, so even a condition that would be dropped throws.
            switch (comparison_type)
            {
                case Ecm.Settings.FieldComparisonTypes.Begins:
                    return "begins";
                case Ecm.Settings.FieldComparisonTypes.Contains:
                    return "contains";
                case Ecm.Settings.FieldComparisonTypes.Equals:
                    return "eq";
                case Ecm.Settings.FieldComparisonTypes.NotEquals:
                    return "neq";
            }

            throw new FormatException("Unknown comparison type");
        }
    }
}
