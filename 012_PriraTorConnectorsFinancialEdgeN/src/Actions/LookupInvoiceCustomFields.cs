/*
 * Offers the accounts payable invoice custom fields as lookup choices. The fields come from
 * CachedLookups and are handed to LookupProviderBase. There the default {Name} formats give each
 * field's name as both display text and output value, sorted by name.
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

internal sealed class LookupInvoiceCustomFields(Connector connector) : LookupProviderBase<CustomFieldOptions>(connector)
{
    protected override string DefaultDisplayValueFormat => "{Name}";
    protected override string DefaultOutputValueFormat => "{Name}";

    protected override Task<IEnumerable<CustomFieldOptions>> LookupItemsAsync(
        IContext context, 
        ISettings connectionSettings, 
        ClientAuthorisation? clientAuthorisation, 
        ISettings lookupSettings,
        int maxResults, 
        CancellationToken cancellationToken)
    {
        using var client = Connector.CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation);

        // The call to CachedLookups is synchronous, so Task.FromResult wraps its result to meet
        // the async contract of the base class.
        return Task.FromResult(CachedLookups.GetInvoiceCustomFields(client).AsEnumerable());
    }
}
