/*
 * CI goods receipt search fields. TotalReceiptIncludingBaseAmount is an alias of
 * TotalReceiptAmount, and both have the value 2.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum GoodsReceiptCISearchFields
{
  PurchaseOrderNumber,
  LocationCode,
  TotalReceiptAmount,
  BackOrderNumber,

  TotalReceiptIncludingBaseAmount = TotalReceiptAmount
}
