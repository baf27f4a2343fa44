using PriraTor.Connectors.Xero.Library;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xero.NetStandard.OAuth2.Model.Accounting;

namespace PriraTor.Connectors.Xero.Actions
{
    /// <summary>
    /// This action searches for purchase orders in your repository
    /// </summary>
    internal class SearchPurchaseOrders : ISearchHandler<PurchaseOrder>
    {
        public string Id => "SearchPurchaseOrders";
        public string Name => "Search for Purchase Orders";

        public string NameModelField => nameof(PurchaseOrder.PurchaseOrderNumber);
        public string IdModelField => nameof(PurchaseOrder.PurchaseOrderID);

        /// <summary>
        /// The primary method called to search for items in your repository
        /// </summary>
        /// <param name="context">Provides context for the call including logging and localisation</param>
        /// <param name="search_params">Search criteria used to select the items that get returned</param>
        public async Task<IReadOnlyList<PurchaseOrder>> ExecuteSearchAsync(IContext context,
                                                                           XeroClient client,
                                                                           SearchOptions search_params)
        {
            context.Logger.LogInformation("Searching Purchase Orders");

            // The purchase orders endpoint takes no where clause, so the orders are loaded through
            // the cache, which applies the expression.
            var result = await client.GetPurchaseOrdersAsync(search_params.QueryExpression,
                                                             search_params.ResultsLimit,
                                                             true).ConfigureAwait(false);
            return result;
        }
    }
}
