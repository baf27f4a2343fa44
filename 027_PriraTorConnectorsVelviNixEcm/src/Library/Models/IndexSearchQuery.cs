/*
 * Groups search conditions for one named index, joined by its logical operator when QueryBuilder
 * renders them.
 */
using System.Collections.Generic;


namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public class IndexSearchQuery
    {
        public string IndexName { get; set; }
        public LogicalOperators LogicalOperator { get; set; }

        public IList<ISearchCondition> Conditions { get; } = new List<ISearchCondition>();
    }
}
