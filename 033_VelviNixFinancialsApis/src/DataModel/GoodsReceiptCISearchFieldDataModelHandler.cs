/*
 * Translates the four goods-receipt CI search fields into the column names used in data model
 * queries, and allows the same five text operators on every field.
 */
using System.Collections.Generic;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal class GoodsReceiptCISearchFieldDataModelHandler : ISearchFieldHandler<GoodsReceiptCISearchFields>
{
    public string MapFieldToString(GoodsReceiptCISearchFields input_field)
    {
        // Any value outside these four cases, such as an undefined integer cast to the enum,
        // throws ArgumentOutOfRangeException.
        return input_field switch
        {
            GoodsReceiptCISearchFields.PurchaseOrderNumber => $"PURCHASE_ORDER",
            GoodsReceiptCISearchFields.LocationCode => $"PLOCN_CODE",
            GoodsReceiptCISearchFields.TotalReceiptAmount => $"TOT_RCPT_INC_BASE_AMT",
            GoodsReceiptCISearchFields.BackOrderNumber => $"BACK_ORDER_NUMBER",
            _ => throw new System.ArgumentOutOfRangeException($"'{input_field}' is an invalid search field for Goods Receipts CI")
        };
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(GoodsReceiptCISearchFields search_field)
    {
        // Every field gets the same operator list, built as a new array on each call.
        return new[] { SearchOperators.Equals, SearchOperators.NotEquals, SearchOperators.Contains, SearchOperators.StartsWith, SearchOperators.EndsWith };
    }
}
