/*
 * Maps the CI purchase order search fields to column name strings and gives the operators allowed
 * on them. Neither method keeps state, so one instance can serve any number of lookups in any
 * order.
 */
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal class PurchaseOrderCISearchFieldDataModelHandler : ISearchFieldHandler<PurchaseOrderCISearchFields>
{
    public string MapFieldToString(PurchaseOrderCISearchFields input_field)
    {
        // Fields without an arm throw ArgumentOutOfRangeException; PONumber and POStatus map to
        // the same names as in the full purchase order handler.
        return input_field switch
        {
            PurchaseOrderCISearchFields.PONumber => "PURCHASE_ORDER",
            PurchaseOrderCISearchFields.POStatus => "ORDER_STATUS",
            PurchaseOrderCISearchFields.SupplierAccountNumber => "SUPPLIER_ACCOUNT_INTERNAL",
            PurchaseOrderCISearchFields.LocationCode => "PLOCN_CODE",
            PurchaseOrderCISearchFields.Reference1 => "REFERENCE_1",
            _ => throw new ArgumentOutOfRangeException($"'{input_field}' is an invalid search field for Purchase Orders CI"),
        };
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(PurchaseOrderCISearchFields search_field)
    {
        // The search_field argument is not read, so every field receives the same five text-style
        // operators.
        return
        [
            SearchOperators.Equals,
            SearchOperators.NotEquals,
            SearchOperators.Contains,
            SearchOperators.StartsWith,
            SearchOperators.EndsWith
        ];
    }
}
