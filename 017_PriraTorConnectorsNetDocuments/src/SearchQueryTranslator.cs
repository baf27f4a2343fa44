/*
 * Translates a search query into an OData filter string. It writes one term per filter that has a
 * non-empty value and joins the terms with the query's single logical operator. Field IDs are
 * renamed through fieldMap when one is given, and unsupported operators throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using PriraTor.Connectors.NetDocuments.OData;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using LogicalOperators = PriraTor.Connectors.NetDocuments.OData.LogicalOperators;
using SearchLogicalOperators = PriraTor.WebApps.Connectors.Sdk.Actions.Search.LogicalOperators;

namespace PriraTor.Connectors.NetDocuments;

internal static class SearchQueryTranslator
{
    public static string ToODataFilter(SearchQuery searchQuery, IDictionary<string, string> fieldMap)
    {
        ODataFilterBuilder builder = new ODataFilterBuilder();
        
        foreach (var filter in searchQuery.Filters)
        {
            // The operator is written only once the builder has text, so it never starts the
            // filter. Filters with an empty value add nothing, and no operator is written
            // before them.
            if (!string.IsNullOrEmpty(builder.Text) && !string.IsNullOrEmpty(filter.Value))
            {
                // The logical operator is checked only when a second term is about to be written.
                // A query with one non-empty filter therefore never throws for an unsupported
                // operator.
                var logicalOperator = searchQuery.Operator switch
                {
                    SearchLogicalOperators.And => LogicalOperators.And,
                    SearchLogicalOperators.Or => LogicalOperators.Or,
                    _ => throw new NotSupportedException($"Search logical operator {searchQuery.Operator} not supported")
                };
                builder.WriteLogicalOperator(logicalOperator);
            }

            if (!string.IsNullOrEmpty(filter.Value))
            {
                // A null fieldMap passes field IDs through unchanged. With a map, every filter
                // that has a value needs an entry, because the indexer throws for a missing key.
                var fieldId = fieldMap != null ? fieldMap[filter.FieldId] : filter.FieldId;

                switch (filter.Operator)
                {
                    // For example, Name Contains a and Number EqualTo 5 joined with And give a
                    // substringof term, then And, then an equality term.
                    case FilterOperators.Contains:
                        builder.WriteSubstringOf(fieldId, filter.Value);
                        break;
                    case FilterOperators.EndsWith:
                        builder.WriteEndsWith(fieldId, filter.Value);
                        break;
                    case FilterOperators.EqualTo:
                        builder.WritePropertyComparison(fieldId, LogicalOperators.Equal, filter.Value);
                        break;
                    case FilterOperators.StartsWith:
                        builder.WriteStartsWith(fieldId, filter.Value);
                        break;
                    default:
                        throw new NotSupportedException($"Search filter operator {filter.Operator} not supported");
                }
            }
        }

        return builder.Text;
    }

}
