/*
 * One page of a paged result set, with the page count derived from the totals.
 */
using System;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.Search
{
    public class SearchResult<T>
    {
        public int Page { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// Rounds up: 25 elements at 10 per page give 3 pages.
        /// </summary>
        public int TotalPages { get { return (int)Math.Ceiling((Double)TotalElements / PageSize); } }

        public int TotalElements { get; set; }

        public IEnumerable<T> Items { get; set; }
    }
}
