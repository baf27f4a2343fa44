/*
 * Describes a paged result set: callers load a page with GetFirstPageAsync or GetNextPageAsync,
 * then read Items, PageNumber and TotalCount, or gather items through ToAsyncEnumerable or
 * ToListAsync.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace VelviNix.FinancialsApis
{
    public interface IApiCollection<T>
    {
        int PageNumber { get; }

        IEnumerable<T> Items { get; }

        int TotalCount { get; }

        Task<bool> GetFirstPageAsync(CancellationToken cancellation_token);

        Task<bool> GetNextPageAsync(CancellationToken cancellation_token);

        IAsyncEnumerable<T> ToAsyncEnumerable(CancellationToken cancellation_token = default);

        Task<List<T>> ToListAsync(CancellationToken cancellation_token = default);
    }
}
