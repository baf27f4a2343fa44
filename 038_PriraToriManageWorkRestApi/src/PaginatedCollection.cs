using System.Runtime.CompilerServices;
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.iManageWork.RestApi;

/// <summary>
/// A listing read page by page. Items holds the first page once GetFirstPageAsync has run;
/// ToAsyncEnumerable and ToListAsync read on until a page comes back shorter than Limit (with no
/// Limit, the first page is all).
/// </summary>
public sealed class PaginatedCollection<T>(
    Func<PaginationOptions, CancellationToken, Task<ApiResponse<List<T>>>> fetch_page,
    PaginationOptions options,
    CancellationToken cancellation_token)
{
    public IReadOnlyList<T> Items { get; private set; } = [];

    public async Task GetFirstPageAsync(CancellationToken cancellation_token)
    {
        Items = (await fetch_page(options, cancellation_token).ConfigureAwait(false)).Data ?? [];
    }

    public async IAsyncEnumerable<T> ToAsyncEnumerable([EnumeratorCancellation] CancellationToken enumerator_cancellation = default)
    {
        var token = enumerator_cancellation.CanBeCanceled ? enumerator_cancellation : cancellation_token;
        var offset = options.Offset ?? 0;
        while (true)
        {
            var page_options = new PaginationOptions { Limit = options.Limit, Offset = offset, IncludeTotal = options.IncludeTotal };
            var page = (await fetch_page(page_options, token).ConfigureAwait(false)).Data ?? [];
            foreach (var item in page)
                yield return item;

            if (options.Limit is not int limit || page.Count < limit || page.Count == 0)
                yield break;
            offset += page.Count;
        }
    }

    public async Task<List<T>> ToListAsync(CancellationToken enumerator_cancellation = default)
    {
        var items = new List<T>();
        await foreach (var item in ToAsyncEnumerable(enumerator_cancellation).ConfigureAwait(false))
            items.Add(item);
        return items;
    }
}
