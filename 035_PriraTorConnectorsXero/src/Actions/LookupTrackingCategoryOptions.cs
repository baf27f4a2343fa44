/*
 * Supplies tracking option records for the generic Lookup. Items are shown by Name and output by
 * TrackingOptionID, and they come from a single Xero client call.
 */
#region

using System.Collections.Generic;
using System.Threading.Tasks;
using PriraTor.Connectors.Xero.Library;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;
using Xero.NetStandard.OAuth2.Model.Accounting;

#endregion

namespace PriraTor.Connectors.Xero.Actions
{
    internal class LookupTrackingCategoryOptions : ILookupHandler<TrackingOption>
    {
        /// <inheritdoc />
        public string NameModelField => "Name";
        /// <inheritdoc />
        public string IdModelField => "TrackingOptionID";

        /// <inheritdoc />
        public async Task<IReadOnlyList<TrackingOption>> ExecuteLookupAsync(IContext context, XeroClient client)
        {
            context.Logger.LogInformation("Looking up Tracking Category Options");

            // The arguments match the other handlers. The returned options are passed back
            // unfiltered to be formatted by Lookup.
            var results = await client.GetTrackingCategoryOptionsAsync(null, 0, false).ConfigureAwait(false);
            return results;
        }
    }
}
