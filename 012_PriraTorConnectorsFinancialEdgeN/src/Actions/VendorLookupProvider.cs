/*
 * Lists accounts payable vendors page by page through CollectionUtil.GetAllAsync, limited by
 * maxResults. The lambda is handed an offset and limit, calls ListVendorsAsync with no status
 * filter and wraps the response's Count and Value in a PageResult. Vendors show as name and
 * customer number, and only VendorId is output.
 */
using System;
using System.Collections.Generic;
using Blackbaud.SkyApi.AccountsPayable;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;
using PriraTor.WebApps.Connectors.Sdk;
using System.Threading;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using System.Threading.Tasks;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

sealed class VendorLookupProvider : LookupProviderBase<VendorSummary>
{
    public VendorLookupProvider(Connector connector) : base(connector)
    {
    }

    protected override string DefaultDisplayValueFormat { get; } = "{VendorName} - {CustomerNumber}";
    protected override string DefaultOutputValueFormat { get; } = "{VendorId}";
    protected override async Task<IEnumerable<VendorSummary>> LookupItemsAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, ISettings lookupSettings, int maxResults, CancellationToken cancellationToken)
    {
        // Because the paging call is awaited inside the method, the client is disposed only after
        // every page has been fetched.
        using var client = Connector.CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation);
        return await CollectionUtil
            .GetAllAsync<VendorSummary>(async (offset, limit) =>
                {
                    // The unnamed null argument and status: null pass no filters, so vendors of
                    // every status are listed.
                    var vendors = await client.ListVendorsAsync(offset, limit, 
                        null, status: null, cancellationToken: cancellationToken).ConfigureAwait(false);
                    return new PageResult<VendorSummary>(vendors.Count, vendors.Value);
                },
            maxResults);
    }
}
