/*
 * Translates purchase order search fields into the column name strings used when building
 * searches, and supplies the operators a search may apply. The mapping is a fixed switch over
 * twenty-two fields, and the operator list ignores which field is asked about, so both methods are
 * stateless and can be called in any order.
 */
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal class PurchaseOrderSearchFieldDataModelHandler : ISearchFieldHandler<PurchaseOrderSearchFields>
{
    public string MapFieldToString(PurchaseOrderSearchFields input_field)
    {
        // Output names do not always follow the enum names: OrderComment maps to COMMENT and the
        // user fields to USER_FLD_n, so callers must go through this method instead of deriving
        // names. Any unlisted value throws ArgumentOutOfRangeException.
        return input_field switch
        {
            PurchaseOrderSearchFields.AmendmentInProgress => "AMENDMENT_IN_PROGRESS",
            PurchaseOrderSearchFields.AmendmentStatus => "AMENDMENT_STATUS",
            PurchaseOrderSearchFields.DefaultDueDate => "DEFAULT_DUE_DATE",
            PurchaseOrderSearchFields.InvoiceAmountInclusive => "INVOICE_AMOUNT_INCLUSIVE",
            PurchaseOrderSearchFields.InvoiceInProgress => "INVOICE_IN_PROGRESS",
            PurchaseOrderSearchFields.NumberOfLines => "NUMBER_OF_LINES",
            PurchaseOrderSearchFields.OrderAmountInclusive => "ORDER_AMOUNT_INCLUSIVE",
            PurchaseOrderSearchFields.OrderComment => "COMMENT",
            PurchaseOrderSearchFields.PONumber => "PURCHASE_ORDER",
            PurchaseOrderSearchFields.POStatus => "ORDER_STATUS",
            PurchaseOrderSearchFields.OrderType => "ORDER_TYPE",
            PurchaseOrderSearchFields.OrderUser => "ORDER_USER",
            PurchaseOrderSearchFields.PurchasingSystem => "PURCHASING_SYSTEM",
            PurchaseOrderSearchFields.ReceiptAmountInclusive => "RECEIPT_AMOUNT_INCLUSIVE",
            PurchaseOrderSearchFields.Reference1 => "REFERENCE_1",
            PurchaseOrderSearchFields.Reference2 => "REFERENCE_2",
            PurchaseOrderSearchFields.RequisitionUser => "REQUISITIONUSER",
            PurchaseOrderSearchFields.SupplierAccountNumber => "SUPPLIER_ACCOUNT_INTERNAL",
            PurchaseOrderSearchFields.SupplierName => "SUPPLIER_NAME",
            PurchaseOrderSearchFields.UserField1 => "USER_FLD_1",
            PurchaseOrderSearchFields.UserField2 => "USER_FLD_2",
            PurchaseOrderSearchFields.UserField3 => "USER_FLD_3",
            _ => throw new ArgumentOutOfRangeException($"'{input_field}' is an invalid search field for Purchase Orders"),
        };
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(PurchaseOrderSearchFields search_field)
    {
        // Every field receives the same five operators, whether its name suggests text, an amount
        // or a date, since search_field is not consulted.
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
