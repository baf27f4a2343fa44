using System.Collections.Generic;
using System.Threading.Tasks;
using PriraTor.Connectors.Xero.Library;
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.Connectors.Xero.Actions
{
    /// <summary>
    /// Runs one search; the model fields name the item properties that give each node its name and
    /// id.
    /// </summary>
    internal interface ISearchHandler<TSearchResult>
    {
        string NameModelField { get; }

        string IdModelField { get; }

        Task<IReadOnlyList<TSearchResult>> ExecuteSearchAsync(IContext context, XeroClient client, SearchOptions search_params);
    }

    internal class SearchOptions
    {
        /// <summary>
        /// A where clause in the accounting API's filter syntax; empty for no filter.
        /// </summary>
        public string QueryExpression { get; set; }

        /// <summary>
        /// 0 for no limit.
        /// </summary>
        public int ResultsLimit { get; set; }

        public int? UnitDecimalPlaces { get; set; }
    }
}
