/*
 * Holds one page of results together with a total count. When the API gives no count, the number
 * of values in the page is used instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.FinancialEdgeNxt.SkyApi
{
    internal class PageResult<T>
    {
        public PageResult(int? count, IEnumerable<T> values)
        {
            Count = count ?? values.Count();
            Values = values;
        }

        public int Count { get; }
        public IEnumerable<T> Values { get; }
    }
}
