/*
 * Combines search elements under one logical operator for the financials search API.
 */
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal static class SearchBuilder
    {
        /// <summary>
        /// No elements gives null, and a single element is returned as is, without a grouping. Two
        /// or more elements become an Or grouping when the operator is Or, and an And grouping for
        /// any other value.
        /// </summary>
        public static ISearchElement<TField>? Reduce<TField>(LogicalOperators logical_operator, params ISearchElement<TField>[] elements)
        {
            if (elements.Length == 0)
            {
                return null;
            }

            if (elements.Length == 1)
            {
                return elements[0];
            }

            return
                logical_operator == LogicalOperators.Or
                    ? new OrSearchGrouping<TField>(elements)
                    : new AndSearchGrouping<TField>(elements);
        }
    }
}
