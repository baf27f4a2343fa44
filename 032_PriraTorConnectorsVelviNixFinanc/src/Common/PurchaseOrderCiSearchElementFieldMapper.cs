/*
 * Maps a purchase order CI search field name to one of five PurchaseOrderCISearchFields values,
 * matching on the lower-cased name so letter case does not matter.
 */
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common
{
    internal class PurchaseOrderCiSearchElementFieldMapper : ISearchElementFieldMapper<PurchaseOrderCISearchFields>
    {
        public PurchaseOrderCISearchFields Map(string field_name)
        {
            // "Reference1" maps to Reference1. A null or empty name hits the blank arm and any
            // other unknown name hits the discard arm, and both throw ArgumentOutOfRangeException.
            return
                field_name?.ToLower() switch
                {
                    "locationcode" => PurchaseOrderCISearchFields.LocationCode,
                    "ordernumber" => PurchaseOrderCISearchFields.OrderNumber,
                    "orderstatus" => PurchaseOrderCISearchFields.OrderStatus,
                    "reference1" => PurchaseOrderCISearchFields.Reference1,
                    "supplieraccountnumberinternal" => PurchaseOrderCISearchFields.SupplierAccountNumberInternal,
                    
                    "" or null => throw new ArgumentOutOfRangeException(
                        "Purchase Order CI search field is blank"),

                    _ => throw new ArgumentOutOfRangeException(
                        $"Purchase Order CI search field {field_name} is not recognised")
                };
        }
    }
}
