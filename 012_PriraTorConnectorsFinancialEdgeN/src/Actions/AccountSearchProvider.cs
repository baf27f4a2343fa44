/*
 * Supplies the account search by opening a general ledger client from the connection settings and
 * authorisation, and paging through the account search endpoint filtered by the search text. The
 * gathered accounts go to SearchProviderBase, which uses the declared display, output and id field
 * names.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Blackbaud.SkyApi.GeneralLedger;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

internal sealed class AccountSearchProvider(Connector connector) : SearchProviderBase<AccountDetail>(connector)
{
    protected override string SearchTypeName => "Account";

    /// <summary>
    /// The names come from nameof, so renaming an AccountDetail property breaks the build instead
    /// of silently changing the fields; results show the account number and description.
    /// </summary>
    protected override string[] DefaultDisplayFields => [
        nameof(AccountDetail.AccountNumber),
        nameof(AccountDetail.Description)
    ];

    protected override string[] DefaultOutputFields => [
        nameof(AccountDetail.AccountId)
    ];

    protected override string EntityIdPropertyName => nameof(AccountDetail.AccountId);

    protected override async Task<IEnumerable<AccountDetail>> SearchItemsAsync(
        IContext context, 
        ISettings connectionSettings, 
        ClientAuthorisation? clientAuthorisation,
        string? searchText, 
        int maxResults,
        CancellationToken cancellationToken)
    {
        // The client is disposed when the method returns, which is after every page request has
        // been awaited.
        using var client = Connector.CreateGeneralLedgerClient(context, connectionSettings, clientAuthorisation);

        var allItems = await CollectionUtil.GetAllAsync<AccountDetail>(async (int offset, int limit) =>
        {
            // GetAllAsync supplies offset and limit to this callback and is also given maxResults;
            // each response's Count and Value are repackaged as a PageResult for it.
            var i = await client.SearchAccountsAsync(offset, limit, searchText: searchText, null, null, null, null, null, cancellationToken).ConfigureAwait(false);
            return new PageResult<AccountDetail>(i.Count, i.Value);
        }, maxResults);

        return allItems;
    }
}
