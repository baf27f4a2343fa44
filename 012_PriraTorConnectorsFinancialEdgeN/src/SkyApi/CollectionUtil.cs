using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PriraTor.Connectors.FinancialEdgeNxt.SkyApi
{
    internal static class CollectionUtil
    {
        // maximum number of results to return per API call
        private const int MaxFetchLimit = 500;

        /// <summary>
        /// Requests pages from fetchMethod(offset, limit) until the reported total or maxResults is
        /// reached, where 0 means no cap. Example: maxResults 1200 requests 500, 500, then 200.
        /// </summary>
        internal static async Task<IEnumerable<T>> GetAllAsync<T>(FetchPageAsyncDelegate<T> fetchMethod, int maxResults = 0)
        {
            var items = new List<T>();
            bool fetchNextPage = true;

            while (fetchNextPage)
            {
                int limit = MaxFetchLimit;

                // if a total maximum is specified then don't fetch more than is required
                if (maxResults > 0)
                {
                    limit = Math.Min(maxResults - items.Count, limit);
                }

                // fetch the next page of results using the specified callback
                var pagedResult = await fetchMethod(items.Count, limit).ConfigureAwait(false);

                items.AddRange(pagedResult.Values);

                // Count is the total across all pages. When the API omits it, PageResult uses the
                // page size, so the loop stops after the first page.
                bool fetchedAll = items.Count >= pagedResult.Count;

                if (fetchedAll)
                {
                    // no more items could be fetched, break out of the loop
                    fetchNextPage = false;
                }

                if (maxResults > 0)
                {
                    bool fetchedMax = items.Count >= maxResults;

                    if (fetchedMax)
                    {
                        // enough items have been fetched, break out of the loop
                        fetchNextPage = false;
                    }
                }
            }

            return items;
        }
    }
}
