/*
 * Maps component chart search fields to the space-separated names sent for them, and lists the
 * operators each field accepts.
 */
using System.Collections.Generic;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal class ComponentChartSearchFieldDataModelHandler : ISearchFieldHandler<ComponentChartSearchFields>
{
    public string MapFieldToString(ComponentChartSearchFields input_field)
    {
        // A value outside the six listed cases yields null instead of an exception, so callers get
        // no name for it.
        return input_field switch
        {
            ComponentChartSearchFields.Account => "Account",
            ComponentChartSearchFields.AccountName => "Account Name",
            ComponentChartSearchFields.AccountName2 => "Account Name 2",
            ComponentChartSearchFields.ChartName => "Chart Name",
            ComponentChartSearchFields.DataEntryStatusCode => "Data Entry Status Code",
            ComponentChartSearchFields.ShortName => "Short Name",
            _ => null
        };
    }

    /// <summary>
    /// The field argument is not read. Every field gets the same five operators, in a new array on
    /// each call.
    /// </summary>
    public IReadOnlyList<SearchOperators> ValidFieldOperators(ComponentChartSearchFields search_field)
    {
        return new[]
        {
            SearchOperators.Equals,
            SearchOperators.NotEquals,
            SearchOperators.Contains,
            SearchOperators.StartsWith,
            SearchOperators.EndsWith
        };
    }
}
