/*
 * Purchase order dissection search fields, in alphabetical order, one for each
 * IPurchaseOrderDissectionDetails property, valued 0 to 13.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum PurchaseOrderDissectionSearchFields
{
  AccountNumber,
  AmountExclusive,
  AmountInclusive,
  FundAccountNumber,
  FundLedgerName,
  GstAmount,
  GstCode,
  LedgerCode,
  LedgerName,
  LineNumber,
  OrderNumber,
  PurchaseSystem,
  ResourceCode,
  ResourceGroup
}
