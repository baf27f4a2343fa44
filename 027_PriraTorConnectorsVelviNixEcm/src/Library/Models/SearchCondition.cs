/*
 * A single field comparison made of field name, type, operator and candidate values. QueryBuilder
 * reads the first value, or the first two for dates.
 */
using System.Collections.Generic;
using Settings = PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    public class SearchCondition : ISearchCondition
    {
        public string FieldName { get; set; }
        public int ViewLevel { get; set; }
        public FieldTypes FieldType { get; set; }
        public Settings.FieldComparisonTypes ComparisonOperator { get; set; }
        public IEnumerable<string> Values { get; set; }
    }
}
