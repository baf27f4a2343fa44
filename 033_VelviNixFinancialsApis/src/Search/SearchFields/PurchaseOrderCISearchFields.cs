/*
 * CI purchase order search fields with five distinct values, 0 to 4. The aliases reuse these
 * values, so OrderNumber equals PONumber (0) and OrderLocationCode equals LocationCode (3).
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum PurchaseOrderCISearchFields
{
  PONumber,
  POStatus,
  SupplierAccountNumber,
  LocationCode,
  Reference1,

  PurchaseOrderNumber = PONumber, OrderNumber = PONumber, PurchaseOrderStatus = POStatus, OrderStatus = POStatus,
  OrderLocationCode = LocationCode, SupplierAccountNumberInternal = SupplierAccountNumber
}
