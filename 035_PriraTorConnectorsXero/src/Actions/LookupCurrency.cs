/*
 * Supplies currency records for the generic Lookup. Items are shown by Description and output by
 * Code, and they come from a single Xero client call.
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
    internal class LookupCurrency : ILookupHandler<Currency>
    {
        /// <inheritdoc />
        public string NameModelField => "Description";
        /// <inheritdoc />
        public string IdModelField => "Code";

        /// <inheritdoc />
        public async Task<IReadOnlyList<Currency>> ExecuteLookupAsync(IContext context, XeroClient client)
        {
            context.Logger.LogInformation("Looking up Currencies");

            // The fixed arguments (null, 0, false) are the same in every lookup handler here. The
            // fetched list is returned unfiltered as the lookup items.
            var results = await client.GetCurrenciesAsync(null, 0, false).ConfigureAwait(false);
            return results;
        }
    }
}
