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
    /// This action searches for inventory items in your repository
    /// </summary>
    internal class SearchInventoryItems : ISearchHandler<Item>
    {
        public string Id => "SearchInventoryItems";
        public string Name => "Search for Inventory Items";

        public string NameModelField => nameof(Item.Name);
        public string IdModelField => nameof(Item.ItemID);

        /// <summary>
        /// The primary method called to search for items in your repository
        /// </summary>
        /// <param name="context">Provides context for the call including logging and localisation</param>
        /// <param name="search_params">Search criteria used to select the items that get returned</param>
        public async Task<IReadOnlyList<Item>> ExecuteSearchAsync(IContext context,
                                                                  XeroClient client,
                                                                  SearchOptions search_params)
        {
            context.Logger.LogInformation("Searching Inventory Items");

            // Unit amounts come back with the configured number of decimal places.
            var result = await client.GetItemsAsync(search_params.QueryExpression,
                                                    search_params.ResultsLimit,
                                                    false,
                                                    search_params.UnitDecimalPlaces).ConfigureAwait(false);
            return result;
        }
    }
}
