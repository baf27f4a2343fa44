/*
 * Maps purchase invoice search fields to column name strings and reports the operators a search
 * may apply to them. Mapping goes through a fixed switch, while the operator list is the same for
 * every field.
 */
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal class PurchaseInvoiceSearchFieldDataModelHandler : ISearchFieldHandler<PurchaseInvoiceSearchFields>
{
    public string MapFieldToString(PurchaseInvoiceSearchFields input_field)
    {
        // Seven fields have names here; a new enum member needs its own arm, or mapping it throws
        // ArgumentOutOfRangeException.
        return input_field switch
        {
            PurchaseInvoiceSearchFields.DocumentRegister => "DOCUMENT_REGISTER",
            PurchaseInvoiceSearchFields.DocumentReference => "DOCUMENT_REFERENCE",
            PurchaseInvoiceSearchFields.SupplierAccountNumber => "INTERNAL_ACCOUNT",
            PurchaseInvoiceSearchFields.SupplierLedgerName => "LEDGER_NAME",
            PurchaseInvoiceSearchFields.Amount => "AMOUNT",
            PurchaseInvoiceSearchFields.DocumentStatus => "DOCUMENT_STATUS",
            PurchaseInvoiceSearchFields.DocumentDate => "DOCUMENT_DATE_1",
            _ => throw new ArgumentOutOfRangeException($"'{input_field}' is an invalid search field for Purchase Invoices"),
        };
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(PurchaseInvoiceSearchFields search_field)
    {
        // Unlike the goods receipt and purchase order handlers, this list adds the IsOneOf and
        // IsNotOneOf set operators, and every invoice field accepts them.
        return
        [
            SearchOperators.Equals,
            SearchOperators.NotEquals,
            SearchOperators.Contains,
            SearchOperators.StartsWith,
            SearchOperators.EndsWith,
            SearchOperators.IsNotOneOf,
            SearchOperators.IsOneOf
        ];
    }
}
