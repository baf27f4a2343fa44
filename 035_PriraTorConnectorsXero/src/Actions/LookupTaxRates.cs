/*
 * Supplies tax rate records for the generic Lookup. Items are shown by Name and output by TaxType,
 * and they come from a single Xero client call.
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
    internal class LookupTaxRates : ILookupHandler<TaxRate>
    {
        /// <inheritdoc />
        public string NameModelField => "Name";
        /// <inheritdoc />
        public string IdModelField => "TaxType";

        /// <inheritdoc />
        public async Task<IReadOnlyList<TaxRate>> ExecuteLookupAsync(IContext context, XeroClient client)
        {
            context.Logger.LogInformation("Looking up Tax Rates");

            // The arguments match the other handlers. Every returned rate becomes a lookup item,
            // with no filtering here.
            var results = await client.GetTaxRatesAsync(null, 0, false).ConfigureAwait(false);
            return results;
        }
    }
}
