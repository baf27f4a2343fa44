/*
 * Converts the connector's search logical operator into the financials API's own operator enum.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal static class LogicalOperatorsConverter
    {
        public static global::VelviNix.FinancialsApis.LogicalOperators ToLogicalOperator(
            LogicalOperators input)
        {
            // Only And maps to And; every other input value, not just Or, maps to Or.
            return input == LogicalOperators.And
                ? global::VelviNix.FinancialsApis.LogicalOperators.And
                : global::VelviNix.FinancialsApis.LogicalOperators.Or;
        }
    }
}
