/*
 * Purchase order search fields with 22 distinct values, 0 to 21, listed alphabetically before the
 * aliases.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum PurchaseOrderSearchFields
{
  AmendmentInProgress,
  AmendmentStatus,
  DefaultDueDate,
  InvoiceAmountInclusive,
  InvoiceInProgress,
  NumberOfLines,
  OrderAmountInclusive,
  OrderComment,
  OrderType,
  OrderUser,
  PONumber,
  POStatus,
  PurchasingSystem,
  ReceiptAmountInclusive,
  Reference1,
  Reference2,
  RequisitionUser,
  SupplierAccountNumber,
  SupplierName,
  UserField1,
  UserField2,
  UserField3,

  /// <summary>
  /// The aliases let callers use IPurchaseOrderDetails property names, and each one equals its
  /// target. For example, PurchaseOrderNumber equals PONumber (10) and TotalNumberLines equals
  /// NumberOfLines (5), so a switch cannot list both names as separate cases.
  /// </summary>
  PurchaseOrderNumber = PONumber, PurchaseOrderStatus = POStatus, IsBeingAmended = AmendmentInProgress, IsBeingInvoiced = InvoiceInProgress,
  TotalNumberLines = NumberOfLines, TotalOrderAmountCurrencyInclusive = OrderAmountInclusive,
  TotalReceiptAmountCurrencyInclusive = ReceiptAmountInclusive, RequisitionUserName = RequisitionUser
}
