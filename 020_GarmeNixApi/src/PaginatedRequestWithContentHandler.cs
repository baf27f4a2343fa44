/*
 * Sends one page request whose body is the JSON form of a fixed request object, and turns the
 * reply into a page result. The caller sets HttpMethod, RequestUri, Request and PageSize before
 * SendAsync. Each call passes the page range to JsonHttpClient, maps a 416 reply to an empty last
 * page and throws on other failures.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using GarmeNix.Api.Models;

namespace GarmeNix.Api;

internal sealed class PaginatedRequestHandlerOptions
{
    public required HttpMethod HttpMethod { get; init; }
    public required string Path { get; init; }
    public required IList<KeyValuePair<string, string>> QueryParams { get; init; }
    public required int PageSize { get; init; }
}

internal class PaginatedRequestWithContentHandler<TRequest, TResponse>(
    JsonHttpClient httpClient,
    JsonContentReaderWriter jsonContentReaderWriter
) : IPageRequestHandler<TResponse>
{
    public HttpMethod HttpMethod { get; init; } = null!;

    public Uri RequestUri { get; init; } = null!;

    public TRequest Request { get; init; } = default!;

    public int PageSize { get; init; }

    public async Task<IPageResult<TResponse>> SendAsync(
        PageRange pageRange,
        CancellationToken cancellationToken
    )
    {
        using var request = new HttpRequestMessage(this.HttpMethod, this.RequestUri);

        // Ensure we get application/json responses by default
        request.Headers.Accept.Clear();
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        // The body is serialized afresh on each call, so every page request carries the same
        // content.
        request.Content = jsonContentReaderWriter.WriteContent(Request);

        using var response = await httpClient
            .SendAsync(request, pageRange, cancellationToken)
            .ConfigureAwait(false);

        // See https://www.rfc-editor.org/rfc/rfc9110.html#name-416-range-not-satisfiable
        if (response.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable)
        {
            return new PageResult<TResponse>
            {
                Content = default,
                ItemRange = null,
                HasMoreItems = false
            };
        }

        // This runs after the 416 check because that status is not a success and would otherwise
        // throw.
        await httpClient.ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // Awaiting here keeps the using-scoped response alive until the page has been read.
        return await jsonContentReaderWriter
            .ReadAsPageAsync<TResponse>(response.Content, PageSize)
            .ConfigureAwait(false);
    }
}
