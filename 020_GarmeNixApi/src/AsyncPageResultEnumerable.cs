/*
 * Streams pages from the request handler as an async sequence, asking for each next range right
 * after the previous page's end index. It stops when a page is null or has no content, when a page
 * reports no more items, or when the item cap is reached.
 */
using GarmeNix.Api.Models;

namespace GarmeNix.Api;

internal class AsyncPageResultEnumerable<T>(
    IPageRequestHandler<T> requestHandler,
    int? maxItems = null)
    : IAsyncEnumerable<IPageResult<T>>
{
    private readonly IPageRequestHandler<T> _requestHandler = requestHandler;
    /// <summary>
    /// A null cap becomes int.MaxValue, so only the server's results limit paging.
    /// </summary>
    private readonly int _maxItems = maxItems ?? int.MaxValue;

    public async IAsyncEnumerator<IPageResult<T>> GetAsyncEnumerator(
        CancellationToken cancellationToken = new CancellationToken())
    {
        PageRange pageRange = GetNextPageRange(0);
        IPageResult<T>? page = await _requestHandler.SendAsync(pageRange, cancellationToken).ConfigureAwait(false);

        while (page is not null && page.Content is not null)
        {
            yield return page;

            if (!page.HasMoreItems)
                break;

            long nextStartIndex = page.ItemRange.EndIndex + 1;
            // With page size 50 and a cap of 120, the ranges are 0-49, 50-99, then 100-119 after
            // clipping; the next start of 120 then ends the loop.
            if (nextStartIndex >= _maxItems)
                break;

            pageRange = GetNextPageRange(nextStartIndex);
            page = await _requestHandler.SendAsync(pageRange, cancellationToken).ConfigureAwait(false);
        }
    }

    private PageRange GetNextPageRange(long startIndex)
    {
        PageRange pageRange = PageRange.FromCount(startIndex, _requestHandler.PageSize);

        if (pageRange.EndIndex > _maxItems - 1)
            pageRange = pageRange with { EndIndex = _maxItems - 1 };

        return pageRange;
    }
}
