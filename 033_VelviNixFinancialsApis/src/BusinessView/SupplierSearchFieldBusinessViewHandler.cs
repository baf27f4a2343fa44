/*
 * Tells the query mapper how supplier search fields are named in Business View query parameters
 * and which operators each field permits. Seven fields map to p.-prefixed names, and any other
 * field throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.BusinessView;

internal class SupplierSearchFieldBusinessViewHandler : ISearchFieldHandler<SupplierSearchFields>
{
    public string MapFieldToString(SupplierSearchFields input_field)
    {
        return input_field switch
        {
            SupplierSearchFields.AccountNumberInternal => "p.SupplierAccountNumberInternal",
            SupplierSearchFields.BankAccount => "p.BankAccountNumber",
            SupplierSearchFields.BusinessRegisterNumber => "p.ABN",
            SupplierSearchFields.ChartName => "p.ChartName",
            SupplierSearchFields.ChartType => "p.ChartType",
            SupplierSearchFields.Description => "p.SupplierName",
            SupplierSearchFields.Status => "p.Status",
            
            _ => throw new NotSupportedException($"Supplier search field '{input_field}' is not supported by the Business View API")
        };
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(SupplierSearchFields search_field)
    {
        // Description accepts only Contains, so an exact-match Description search is rejected;
        // every other field accepts only EqualTo.
        return search_field switch
        {
            SupplierSearchFields.Description => [SearchOperators.Contains],
            
            _ => [SearchOperators.EqualTo],
        };
    }
}
