namespace GarmeNix.Api;

/// <summary>
/// Builder request for <c>POST /api/advancedsearch</c>.
/// </summary>
public sealed class AdvancedSearchRequestBuilder(EcmHttpClient client)
{
    /// <summary>
    /// Executes a POST request to retrieve a single page of objects matching specified search criteria.
    /// </summary>
    /// <param name="options">Advanced search options.</param>
    /// <param name="cancellationToken">Optional cancellation token for cancelling the request.</param>
    /// <returns>A task representing the asynchronous operation, which upon successful completion contains the paginated list of objects.</returns>
    /// <exception cref="ApiException">Thrown when the request succeeds but the API responds with an error.</exception>
    /// <exception cref="HttpRequestException">Thrown when an underlying network or HTTP communication error occurs.</exception>
    public async Task<Models.Responses.ResponseAdvancedSearch> PostAsync(SearchOptions options, CancellationToken cancellationToken = default)
    {
        // A single page passes MaxResults to the server, so the server itself caps how many
        // results come back.
        Models.Requests.RequestSearchDetails requestParams = new()
        {
            Conjunction = options.Conjunction,
            Definitions = options.Definitions,
            Expand = options.Expand,
            Filter = options.Filter,
            IncludeUnpublished = options.IncludeUnpublished,
            Search = options.Search,
            SearchContent = options.SearchContent,
            SearchMetadata = options.SearchMetadata,
            MaxResults = options.MaxResults,
        };

        // ConfigureAwait(false) avoids resuming on the caller's context, so library callers that
        // block on the task do not deadlock.
        return await client
            .PostAsync<Models.Requests.RequestSearchDetails, Models.Responses.ResponseAdvancedSearch>(
                "api/advancedsearch", requestParams, cancellationToken: cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Executes a POST request to retrieve a paginated collection of objects matching specified search criteria.
    /// </summary>
    /// <param name="options">Advanced search options.</param>
    /// <param name="pageSize">The size of the page. Defaults to 50 if not specified.</param>
    /// <returns>An async enumerable that streams page-by-page.</returns>
    /// <exception cref="ApiException">Thrown when the request succeeds but the API responds with an error.</exception>
    /// <exception cref="HttpRequestException">Thrown when an underlying network or HTTP communication error occurs.</exception>
    public IAsyncEnumerable<IPageResult<Models.Responses.ResponseAdvancedSearch>> PostPaginatedAsync(
        SearchOptions options, int pageSize = 50)
    {
        // MaxResults and Offset stay null because the paging handler sets the range for each page.
        // The caller's MaxResults is applied below as a total across all pages.
        Models.Requests.RequestSearchDetails requestParams = new()
        {
            Conjunction = options.Conjunction,
            Definitions = options.Definitions,
            Expand = options.Expand,
            Filter = options.Filter,
            IncludeUnpublished = options.IncludeUnpublished,
            Search = options.Search,
            SearchContent = options.SearchContent,
            SearchMetadata = options.SearchMetadata,
            MaxResults = null,
            Offset = null,
        };

        // One handler is built here and reused for every page request, with pageSize setting how
        // many items each request asks for.
        IPageRequestHandler<Models.Responses.ResponseAdvancedSearch> handler =
            client.CreatePaginatedRequestWithContentHandler<Models.Requests.RequestSearchDetails, Models.Responses.ResponseAdvancedSearch>(
                requestParams, new PaginatedRequestHandlerOptions()
                {
                    HttpMethod = HttpMethod.Post,
                    Path = "api/advancedsearch",
                    QueryParams = null,
                    PageSize = pageSize,
                });

        // Nothing is sent until the result is enumerated. Each new enumeration starts again from
        // index 0.
        return new AsyncPageResultEnumerable<Models.Responses.ResponseAdvancedSearch>(handler, options.MaxResults);
    }
}
