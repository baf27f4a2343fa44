using System.Collections.Generic;
using System.Threading.Tasks;
using PriraTor.Connectors.Xero.Library;
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.Connectors.Xero.Actions
{
    /// <summary>
    /// Fetches the items of one lookup; the model fields name the item properties the default
    /// display and output formats use.
    /// </summary>
    internal interface ILookupHandler<TLookupResult>
    {
        string NameModelField { get; }

        string IdModelField { get; }

        Task<IReadOnlyList<TLookupResult>> ExecuteLookupAsync(IContext context, XeroClient client);
    }

    internal class LookupOptions
    {
        public string DisplayFormat { get; set; }

        public string OutputFormat { get; set; }
    }
}
