/*
 * Fetches one page of a paginated collection. It sends a request for an item range through
 * JsonHttpClient and passes the reply to JsonContentReaderWriter, which builds the page result.
 * The properties set at init time fix the method, URI and page size for every page.
 */
using GarmeNix.Api.Models;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace GarmeNix.Api
{
	internal class PaginatedRequestHandler<TResponse> : IPageRequestHandler <TResponse>
    {
        private readonly JsonHttpClient _httpClient;
        private readonly JsonContentReaderWriter _jsonContentReaderWriter;

        public HttpMethod HttpMethod { get; init; }
        public Uri RequestUri { get; init; }
        /// <summary>
        /// Passed to ReadAsPageAsync, where a page at least this full is taken to mean more items
        /// may follow.
        /// </summary>
        public int PageSize { get; init; }

        public PaginatedRequestHandler(JsonHttpClient httpClient,
                                        JsonContentReaderWriter jsonContentReaderWriter)
        {
            _httpClient = httpClient;
            _jsonContentReaderWriter = jsonContentReaderWriter;
        }

        /// <summary>
        /// The Accept header and range are set on a new request for each call, so one handler can
        /// fetch many pages.
        /// </summary>
        public async Task<IPageResult<TResponse>> SendAsync(PageRange pageRange, CancellationToken cancellationToken)
        {
            // Disposed when the method returns, which is after the response has been fully read.
            using var request = new HttpRequestMessage(HttpMethod, RequestUri);

			request.Headers.Accept.Clear();
			request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

			using var response = await _httpClient.SendAsync(request, pageRange, cancellationToken).ConfigureAwait(false);

			// A 416 status marks a range past the end of the collection and is not treated as an
			// error. It becomes an empty page with no more items, and its Content is null for
			// reference types.
			if (response.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable)
			{
				return new PageResult<TResponse>
				{
					Content = default(TResponse)!,
					ItemRange = null,
					HasMoreItems = false
				};
			}

			// Other error statuses throw an ApiException rather than being parsed as a page.
			await _httpClient.ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

			// Awaited before the response is disposed, so the body is read while it is still
			// available.
			return await _jsonContentReaderWriter.ReadAsPageAsync<TResponse>(response.Content, PageSize).ConfigureAwait(false);
        }
    }
}
