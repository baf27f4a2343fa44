/*
 * A nested group of conditions joined by one logical operator and rendered between bracket
 * markers.
 */
using System.Collections.Generic;


namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public class SearchConditions : ISearchCondition
    {
        public LogicalOperators LogicalOperator { get; set; }

        public IList<ISearchCondition> Conditions { get; } = new List<ISearchCondition>();
    }
}
