/*
 * Holds the per-index queries, which QueryBuilder joins with "/and/".
 */
using System.Collections.Generic;

using PriraTor.Connectors.VelviNix.Ecm.Settings;


namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public class SearchQuery
    {
        public IList<IndexSearchQuery> Conditions { get; } = new List<IndexSearchQuery>();
    }
}
