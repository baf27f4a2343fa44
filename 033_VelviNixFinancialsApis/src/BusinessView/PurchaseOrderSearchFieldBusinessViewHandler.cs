/*
 * Tells the query mapper the Business View parameter names for purchase order search fields and
 * which operators each field accepts. Five fields map to p.-prefixed names, and any other field
 * throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.BusinessView;

internal class PurchaseOrderSearchFieldBusinessViewHandler : ISearchFieldHandler<PurchaseOrderSearchFields>
{
    public string MapFieldToString(PurchaseOrderSearchFields input_field)
    {
        return input_field switch
        {
            PurchaseOrderSearchFields.PurchasingSystem => "p.PurchasingSystem",
            PurchaseOrderSearchFields.PONumber => "p.PONumber",
            PurchaseOrderSearchFields.POStatus => "p.POStatus",
            PurchaseOrderSearchFields.SupplierAccountNumber => "p.SupplierAccountNumber",
            PurchaseOrderSearchFields.Reference1 => "p.Reference1",
            
            _ => throw new NotSupportedException($"Purchase order search field '{input_field}' is not supported by the Business View API")
        };
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(PurchaseOrderSearchFields search_field)
    {
        // Each field allows exactly one operator: PONumber accepts only Contains, so PONumber
        // EqualTo is rejected, while every other field accepts only EqualTo.
        return search_field switch
        {
            PurchaseOrderSearchFields.PONumber => [SearchOperators.Contains],
            
            _ => [SearchOperators.EqualTo],
        };
    }

}
