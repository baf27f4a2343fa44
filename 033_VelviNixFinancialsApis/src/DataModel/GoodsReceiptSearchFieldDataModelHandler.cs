/*
 * Translates goods receipt search fields into the column name strings that searches use, and lists
 * the comparison operators those fields accept. The two methods are independent: one maps a field,
 * the other returns operators without looking at the field.
 */
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.DataModel;

internal class GoodsReceiptSearchFieldDataModelHandler : ISearchFieldHandler<GoodsReceiptSearchFields>
{
    public string MapFieldToString(GoodsReceiptSearchFields input_field)
    {
        // Any value without an arm here, including an integer cast to the enum, throws instead of
        // yielding a name.
        return input_field switch
        {
            GoodsReceiptSearchFields.PurchaseOrderNumber => "PUR_ORD_NBR",
            GoodsReceiptSearchFields.PurchasingSystem => "PURCHASING_SYSTEM",
            GoodsReceiptSearchFields.TotalReceiptIncludingBaseAmount => "TOT_RCPT_INC_BASE_AMT",
            GoodsReceiptSearchFields.Reference1 => "REFERENCE_1",
            GoodsReceiptSearchFields.Reference2 => "REFERENCE_2",
            _ => throw new ArgumentOutOfRangeException($"'{input_field}' is an invalid search field for Goods Receipts"),
        };
    }

    public IReadOnlyList<SearchOperators> ValidFieldOperators(GoodsReceiptSearchFields search_field)
    {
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
