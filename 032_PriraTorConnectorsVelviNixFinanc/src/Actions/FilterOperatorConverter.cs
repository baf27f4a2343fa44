/*
 * Translates the connector SDK's filter operators into the financials API's search operators, one
 * case per supported operator, and ends in an ArgumentException for anything else rather than
 * falling back.
 */
using System;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    internal static class FilterOperatorConverter
    {
        /// <summary>
        /// Maps only Equal, NotEqual, StartsWith, NotStartsWith and Contains; any other filter operator
        /// throws ArgumentException, which callers must be ready to handle.
        /// </summary>
        public static global::VelviNix.FinancialsApis.Search.SearchOperators ToSearchOperator(FilterOperators input)
        {
            switch (input)
            {
                // Each pair is listed explicitly, so supporting a new filter operator needs a new
                // case here.
                case FilterOperators.NotEqual:
                    return global::VelviNix.FinancialsApis.Search.SearchOperators.DoesNotEqual;

                case FilterOperators.NotStartsWith:
                    return global::VelviNix.FinancialsApis.Search.SearchOperators.DoesNotStartWith;

                case FilterOperators.Equal:
                    return global::VelviNix.FinancialsApis.Search.SearchOperators.Equals;

                case FilterOperators.StartsWith:
                    return global::VelviNix.FinancialsApis.Search.SearchOperators.StartsWith;

                case FilterOperators.Contains:
                    return global::VelviNix.FinancialsApis.Search.SearchOperators.Contains;

                // The message names the operator and the exception carries the parameter name, so
                // a caller that catches it can report which filter could not be translated.
                default:
                    throw new ArgumentException($"Filter operator {input} is not supported", nameof(input));
            }
        }
    }
}
