/*
 * Sets up paginated GET requests for the narrower keywords of one keyword, with optional expand
 * options sent as query parameters.
 */
using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Responses;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace GarmeNix.Api;

public sealed class KeywordNarrowerRequestBuilder
{
    private readonly string _id;
    private readonly EcmHttpClient _client;
    private readonly ExpandOptions? _options;

    public KeywordNarrowerRequestBuilder(string id, EcmHttpClient client, ExpandOptions? options = null)
    {
        // The id is not checked here; KeywordRequestBuilder checks it before creating this
        // builder.
        _id = id;
        _client = client;
        _options = options;
    }

	/// <summary>
	/// Returns a new builder and leaves this one unchanged. The new expand list replaces any
	/// earlier one; the two lists are not merged.
	/// </summary>
	public KeywordNarrowerRequestBuilder Expand(params string[] expand)
	{
		return new KeywordNarrowerRequestBuilder(_id, _client, new ExpandOptions(expand));
	}
	/// <summary>
	/// The id is percent-escaped into the path. Each page requests pageSize items through an item
	/// Range header.
	/// </summary>
	public IAsyncEnumerable<IPageResult<System.Collections.Generic.IList<ResponseKeyword>>> RequestPaginated(int pageSize = 50)
    {
        var requestHandlerOptions = new PaginatedRequestHandlerOptions()
        {
            HttpMethod = HttpMethod.Get,
            Path = $"api/resources/keywords/{Uri.EscapeDataString(_id)}/narrower",
            QueryParams = _options?.ToQueryParams(),
            PageSize = pageSize
        };

        var requestHandler = _client.CreatePaginatedRequestHandler<System.Collections.Generic.IList<ResponseKeyword>>(requestHandlerOptions);
        return new AsyncPageResultEnumerable<System.Collections.Generic.IList<ResponseKeyword>>(requestHandler);
    }
}
