using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace VelviNix.FinancialsApis.SearchOptions
{
    /// <summary>
    /// Search options for the CI purchase order details endpoint
    /// </summary>
    public record PurchaseOrderSearchOptionsCI
    {
        /// <summary>
        /// The API Endpoint suffix, including version and extra parameters. (&quot;v1/purchase-order-details?group-by=5&quot;)
        /// </summary>
        public string ApiEndpointSuffix { get; init; } = null!;

        /// <summary>
        /// The search expression used to filter the results.
        /// </summary>
        public ISearchElement<GoodsReceiptSearchFields> SearchExpression { get; init; } = null!;
    }
}
