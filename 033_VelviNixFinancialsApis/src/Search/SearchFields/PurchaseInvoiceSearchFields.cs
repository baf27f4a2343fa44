/*
 * Purchase invoice search fields. PostedAmount and InvoiceAmount are aliases of Amount, all with
 * the value 6, so the three names cannot be told apart at run time.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum PurchaseInvoiceSearchFields
{
  DocumentRegister,
  DocumentReference,
  DocumentStatus,
  DocumentDate,
  SupplierAccountNumber,
  SupplierLedgerName,
  Amount,

  PostedAmount = Amount, InvoiceAmount = Amount
}
