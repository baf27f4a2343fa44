/*
 * Turns a search field name into the matching ComponentChartSearchFields value. Matching ignores
 * letter case because the name is lower-cased first, and a blank or unrecognised name throws
 * ArgumentOutOfRangeException instead of returning a default.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal class ComponentChartSearchElementFieldMapper : ISearchElementFieldMapper<ComponentChartSearchFields>
    {
        public ComponentChartSearchFields Map(string field_name)
        {
            // A null name skips ToLower through ?. and lands on the blank arm, so "ACCOUNTNAME"
            // maps to AccountName while null and "" both throw.
            return
                field_name?.ToLower() switch
                {
                    "account" => ComponentChartSearchFields.Account,
                    "accountname" => ComponentChartSearchFields.AccountName,
                    "accountname2" => ComponentChartSearchFields.AccountName2,
                    "chartname" => ComponentChartSearchFields.ChartName,
                    "dataentrystatuscode" => ComponentChartSearchFields.DataEntryStatusCode,
                    "shortname" => ComponentChartSearchFields.ShortName,

                    "" or null => throw new ArgumentOutOfRangeException(
                        "Component Chart Search field is blank"),

                    _ => throw new ArgumentOutOfRangeException(
                        $"Component Chart Search field {field_name} is not recognised")
                };
        }
    }
}
