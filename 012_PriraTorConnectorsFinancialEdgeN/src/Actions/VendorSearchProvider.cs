/*
 * Runs vendor searches against the accounts payable vendor list. The overrides give the base class
 * its type name, default display and output fields and id property. SearchItemsAsync creates a
 * client and hands GetAllAsync a page callback together with maxResults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Blackbaud.SkyApi.AccountsPayable;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

/// <summary>
/// Search provider for vendors, passing the search text to the vendor list endpoint.
/// </summary>
internal sealed class VendorSearchProvider(Connector connector) : SearchProviderBase<VendorSummary>(connector)
{
    protected override string SearchTypeName => "Vendor";

    protected override string[] DefaultDisplayFields => ["VendorName", "CustomerNumber"];

    protected override string[] DefaultOutputFields => ["VendorId"];

    /// <summary>
    /// nameof keeps this id name in step with VendorSummary if the property is renamed.
    /// </summary>
    protected override string EntityIdPropertyName => nameof(VendorSummary.VendorId);

    protected override async Task<IEnumerable<VendorSummary>> SearchItemsAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        string searchText,
        int maxResults,
        CancellationToken cancellationToken)
    {
        using AccountsPayableClient client = Connector.CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation);
        // Awaiting inside the using scope keeps the client alive until every page is fetched.
        return await CollectionUtil.GetAllAsync(async (offset, limit) =>
        {
            // Each page sends the same searchText.
            ApiCollectionOfVendorSummary result = await client.ListVendorsAsync(offset, limit, searchText, cancellationToken: cancellationToken).ConfigureAwait(false);
            return new PageResult<VendorSummary>(result.Count, result.Value);
        }, maxResults);
    }
}
