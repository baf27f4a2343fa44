/*
 * Goods receipt search fields, five of them with no aliases, valued 0 to 4.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum GoodsReceiptSearchFields
{
  PurchaseOrderNumber,
  PurchasingSystem,
  TotalReceiptIncludingBaseAmount,
  Reference1, 
  Reference2 
}
