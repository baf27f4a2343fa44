/*
 * Loads general ledger accounts for a lookup list, requesting them page by page from the SKY API
 * search endpoint through a general ledger client built by the connector. The base class calls
 * LookupItemsAsync with the connection settings and authorisation, and gets back the gathered
 * accounts.
 */
using Blackbaud.SkyApi.GeneralLedger;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions
{
    internal class AccountLookupProvider : LookupProviderBase<AccountDetail>
    {
        /// <summary>
        /// Display text shows the account number and description; the stored output value is the
        /// account's id.
        /// </summary>
        protected override string DefaultDisplayValueFormat => "{AccountNumber} - {Description}";
        protected override string DefaultOutputValueFormat => "{AccountId}";

        public AccountLookupProvider(Connector connector) : base(connector)
        {
        }

        protected override async Task<IEnumerable<AccountDetail>> LookupItemsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings, int maxResults, CancellationToken cancellationToken)
        {
            // The client is disposed only after the awaited paging call has finished, so it stays
            // open for every page request.
            using var client = Connector.CreateGeneralLedgerClient(context, connectionSettings, clientAuthorisation);
            // The lambda is handed each offset and limit, and maxResults is passed along to cap
            // the gathered items.
            return await CollectionUtil.GetAllAsync(async (offset, limit) =>
            {
                // All search filters are left null, so each page is an unfiltered slice of
                // accounts.
                var collection = await client.SearchAccountsAsync(offset, limit, null, null, null, null, null, null, cancellationToken).ConfigureAwait(false);

                // The total count and page items are wrapped so the collector can tell whether
                // more pages remain.
                return new PageResult<AccountDetail>(collection.Count, collection.Value);
            }, maxResults);
        }
    }
}
