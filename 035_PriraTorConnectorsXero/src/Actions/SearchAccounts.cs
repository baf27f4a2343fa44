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
    /// This action searches for accounts in your repository
    /// </summary>
    internal class SearchAccounts : ISearchHandler<Account>
    {
        /// <summary>
        /// These Id and Name values identify the handler, so changing Id may break settings or
        /// references that already use it.
        /// </summary>
        public string Id => "SearchAccounts";
        public string Name => "Search for Accounts";

        /// <summary>
        /// Name and AccountID are the property names the generic search reads by reflection for
        /// node names and ids. They must match Account properties exactly.
        /// </summary>
        public string NameModelField => nameof(Account.Name);
        public string IdModelField => nameof(Account.AccountID);

        /// <summary>
        /// The primary method called to search for items in your repository
        /// </summary>
        /// <param name="context">Provides context for the call including logging and localisation</param>
        /// <param name="search_params">Search criteria used to select the items that get returned</param>
        public async Task<IReadOnlyList<Account>> ExecuteSearchAsync(IContext context,
                                                                     XeroClient client,
                                                                     SearchOptions search_params)
        {
            context.Logger.LogInformation("Searching Accounts");

            // The expression may be empty when no filters apply. The results limit is forwarded as
            // given, where 0 means unlimited.
            var result = await client.GetAccountsAsync(search_params.QueryExpression,
                                                       search_params.ResultsLimit,
                                                       false).ConfigureAwait(false);
            return result;
        }
    }
}
