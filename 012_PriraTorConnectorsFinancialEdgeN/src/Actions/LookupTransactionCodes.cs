/*
 * Offers the accounts payable transaction codes as lookup choices by handing the CachedLookups
 * result to LookupProviderBase. Its default {Name} formats give each code's name as both display
 * text and output value, sorted by name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Blackbaud.SkyApi.AccountsPayable;
using PriraTor.Connectors.FinancialEdgeNxt.Shared;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

internal sealed class LookupTransactionCodes(Connector connector) : LookupProviderBase<TransactionCode>(connector)
{
    protected override string DefaultDisplayValueFormat => "{Name}";
    protected override string DefaultOutputValueFormat => "{Name}";

    protected override Task<IEnumerable<TransactionCode>> LookupItemsAsync(
        IContext context, 
        ISettings connectionSettings, 
        ClientAuthorisation? clientAuthorisation,
        ISettings lookupSettings, 
        int maxResults, 
        CancellationToken cancellationToken)
    {
        // The client serves only the synchronous CachedLookups call, so the using disposes it once
        // the completed task is returned.
        using var client = Connector.CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation);

        return Task.FromResult(CachedLookups.GetTransactionCodes(client).AsEnumerable());
    }
}
