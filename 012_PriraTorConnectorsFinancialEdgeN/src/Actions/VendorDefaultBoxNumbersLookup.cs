/*
 * Lists a vendor's 1099 default box numbers from the accounts payable API, taking the vendor id
 * from a lookup setting. The vendor id setting is registered ahead of the base lookup settings.
 * LookupItemsAsync validates the id, creates a client, fetches the vendor's 1099 information and
 * returns its DefaultBoxNumbers. Each item is formatted as Number, State and Percent joined by " |
 * " for both display and output.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Blackbaud.SkyApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

sealed class VendorDefaultBoxNumbersLookup : LookupProviderBase<VendorDefaultBoxNumber>
{
    private const string VendorId = "VendorId";

    public VendorDefaultBoxNumbersLookup(Connector connector): base(connector)
    { }

    public override bool SettingDefinitions(IContext context, ISettings lookupSettings)
    {
        // The setting defaults to empty, so a lookup fails until a vendor id is entered.
        lookupSettings.AddTextSetting(VendorId, "Vendor Id", "Id of the vendor to query for 1099 info", TextBoxValidations.None, "");
        return base.SettingDefinitions(context, lookupSettings);
    }

    protected override string DefaultDisplayValueFormat => "{Number} | {State} | {Percent}";

    protected override string DefaultOutputValueFormat => "{Number} | {State} | {Percent}";

    protected override async Task<IEnumerable<VendorDefaultBoxNumber>> LookupItemsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings, int maxResults, CancellationToken cancellationToken)
    {
        var vendorIdString = lookupSettings[VendorId].Value;
        // An empty value or non-integer text such as "12a" throws before any client is created or
        // any API call is made.
        if(string.IsNullOrEmpty(vendorIdString) || !int.TryParse(vendorIdString, out int vendorId))
        {
            throw new System.Exception("A valid Vendor ID is required to lookup default box numbers");
        }
        // The using declaration disposes the client when the method ends, after the awaited call
        // has completed.
        using var client = Connector.CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation);
        context.Logger.LogInformation("Getting Vendor {VendorId} 1099 Information", vendorId);

        var vendor = await client.Get1099InfoSingleVendorAsync(vendorId, cancellationToken).ConfigureAwait(false);
        var defaultBoxNumbers = vendor.DefaultBoxNumbers;
        return defaultBoxNumbers.AsEnumerable<VendorDefaultBoxNumber>();
    }
}
