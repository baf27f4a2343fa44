/*
 * Loads the whole list of GST codes from the accounts payable API page by page and caches it in
 * memory for ten minutes. ListAsync checks the cache first and calls GetGstCodesAsync only on a
 * miss. GetByCodeOrNull then searches whichever list ListAsync returned. Failures come back as
 * FluentResults failures and are never cached, so the next call tries the API again.
 */
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using FluentResults;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra;

internal sealed class GstCodesRepository
{
    private readonly AccountsPayableOcrClient _client;
    private readonly object _cacheKey;
    private readonly IMemoryCache _memoryCache;
    private readonly ILogger _logger;

    public GstCodesRepository(
        AccountsPayableOcrClient client,
        CacheKeyFactory cacheKeyFactory,
        IMemoryCache memoryCache,
        ILogger logger)
    {
        _client = client;
        // The key is built once per instance, so every call on this instance reads and writes the
        // same cache entry.
        _cacheKey = cacheKeyFactory.Create("GstCodes");
        _memoryCache = memoryCache;
        _logger = logger;
    }


    public async Task<Result<GstCodeData?>> GetByCodeOrNull(int code, CancellationToken cancellationToken)
    {
        var listResult = await ListAsync(cancellationToken)
            .ConfigureAwait(false);

        if (listResult.IsFailed)
        {
            return listResult.ToResult();
        }

        // No match still gives a successful result, holding null. If codes repeat, the first one
        // in the fetched order wins.
        return listResult.Value.FirstOrDefault(x => x.Code == code);
    }

    public async Task<Result<IReadOnlyList<GstCodeData>>> ListAsync(CancellationToken cancellationToken)
    {
        // A hit returns the stored list without any API call.
        if (_memoryCache.TryGetValue(_cacheKey, out IReadOnlyList<GstCodeData>? cached))
        {
            return Result.Ok(cached!);
        }

        var result = await GetGstCodesAsync(cancellationToken).ConfigureAwait(false);

        if (result.IsFailed)
        {
            return result;
        }

        var data = result.Value;

        // Size = 1 counts the whole list as one unit against a cache that has a SizeLimit.
        _memoryCache.Set(_cacheKey, data, new MemoryCacheEntryOptions
        {
            AbsoluteExpirationRelativeToNow = TimeSpan.FromMinutes(10),
            Size = 1
        });

        return result;
    }

    private async Task<Result<IReadOnlyList<GstCodeData>>> GetGstCodesAsync(CancellationToken cancellationToken)
    {
        // Pages of 100 are sorted by description, so that the growing Skip offsets walk one fixed
        // order.
        var query = new ODataQuery
        {
            Top = 100,
            OrderBy = "description asc"
        };

        var list = new List<GstCodeData>();

        var keepGoing = true;
        while (keepGoing)
        {
            keepGoing = false;

            _logger.LogInformation("Fetching accounts payable gst codes. Top={top} Skip={skip}",
                query.Top, query.Skip);

            var apiResult = await _client.GetGstCodesAsync(
                    filter: query.Filter,
                    orderBy: query.OrderBy,
                    top: query.Top,
                    skip: query.Skip,
                    cancellationToken: cancellationToken)
                .ConfigureAwait(false);

            // Any non-Ok status drops the rows gathered so far and returns the API errors.
            if (apiResult.Status != ApiResponseListOfGstCodeDataStatus.Ok)
            {
                return Result.Fail(apiResult.Errors);
            }

            _logger.LogInformation("Query returned {ResultCount} results, TotalCount={TotalCount}",
                apiResult.ResultCount, apiResult.TotalCount);

            list.AddRange(apiResult.Result);

            // A full page means more rows may follow, and a short page ends the loop. For example,
            // 230 codes are fetched as 100, 100 and 30 rows with Skip null, 100 and 200. With
            // exactly 200 codes, a third request returns 0 rows and stops the loop.
            if (apiResult.ResultCount == query.Top)
            {
                // maybe there are more results

                query.Skip = ((query.Skip ?? 0) + query.Top);

                keepGoing = true;
            }
        }

        return list;
    }
}
