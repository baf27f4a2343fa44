/*
 * Tells the query mapper how purchase invoice search fields are named in Business View query
 * parameters and which operators each field allows. MapFieldToString maps five fields to
 * p.-prefixed parameter names and throws for any other, and ValidFieldOperators allows only
 * EqualTo.
 */
using System;
using System.Collections.Generic;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.BusinessView;

internal class PurchaseInvoiceSearchFieldBusinessViewHandler : ISearchFieldHandler<PurchaseInvoiceSearchFields>
{
    public string MapFieldToString(PurchaseInvoiceSearchFields input_field)
    {
        // An unmapped field throws here, before the mapper gets to check its operator.
        return input_field switch
        {
            PurchaseInvoiceSearchFields.DocumentRegister => "p.DocumentRegister",
            PurchaseInvoiceSearchFields.DocumentReference => "p.DocumentReference",
            PurchaseInvoiceSearchFields.SupplierAccountNumber => "p.SupplierAccountNumber",
            PurchaseInvoiceSearchFields.SupplierLedgerName => "p.SupplierLedgerName",
            PurchaseInvoiceSearchFields.Amount => "p.DIAmount1",
            
            _ => throw new NotSupportedException($"Ourchase invoice search field '{input_field}' is not supported by the Business View API")
        };
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(PurchaseInvoiceSearchFields search_field)
    {
        return [SearchOperators.EqualTo];
    }

}
