using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Responses;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace GarmeNix.Api;

/// <summary>
/// Pages through the root keywords of one keyword library.
/// </summary>
public sealed class KeywordLibraryRootRequestBuilder
{
    private readonly string _id;
    private readonly EcmHttpClient _client;
    private readonly ExpandOptions? _options;

    public KeywordLibraryRootRequestBuilder(string id, EcmHttpClient client, ExpandOptions? options = null)
    {
        // Rejects null or whitespace ids before any request is built.
        _id = GuardAgainst.NullOrWhitespace(id, nameof(_id));
        _client = client;
        _options = options;
    }

	/// <summary>
	/// Specifies which navigation properties should be returned in the
	/// result data. Note that each requested expand may result in additional
	/// web requests being made, possibly degrading performance and having
	/// licensing implications.
	/// </summary>
	/// <param name="expand">Each individual expand operation to perform</param>
    public KeywordLibraryRootRequestBuilder Expand(params string[] expand)
    {
        // Returns a new builder; an earlier expand list is replaced, not merged.
        return new KeywordLibraryRootRequestBuilder(_id, _client, new ExpandOptions(expand));
    }

	/// <summary>
	/// Returns a 'page' of a collection, where <c>pageSize</c> is the
	/// desired number of items to be retrieved at a time. An end-user
	/// can then iterate through successive pages of the collection using
	/// the keyword <c>await</c>, and the resulting <c>PageResult</c> objects:
	/// <code>
	/// var pageItr = collection.RequestPaginated();
	/// var pages = 0;
	/// await foreach (var pageResult in pageItr)
	/// {
	///		Console.WriteLine($"Page {++pages}");
	///		foreach(var item in pageResult.Content)
	///		{
	///			Console.WriteLine($"  {item.Id} = {item.Name}");
	///		}
	/// }
	/// </code>
	/// 
	/// The iteration ends when no more results are returned from the server.
	/// 
	/// You can specify the requested page size using <c>pageSize</c>, however,
	/// the server may return fewer results than was requested.
	/// </summary>
	/// <param name="pageSize">The desired number of items to be retrieved in each page</param>
	public IAsyncEnumerable<IPageResult<System.Collections.Generic.IList<ResponseKeyword>>> RequestPaginated(int pageSize = 50)
    {
        var requestHandlerOptions = new PaginatedRequestHandlerOptions()
        {
            HttpMethod = HttpMethod.Get,
            Path = $"api/resources/keywordlibraries/{Uri.EscapeDataString(_id)}/root",
            QueryParams = _options?.ToQueryParams(),
            PageSize = pageSize
        };

        var requestHandler = _client.CreatePaginatedRequestHandler<System.Collections.Generic.IList<ResponseKeyword>>(requestHandlerOptions);
        return new AsyncPageResultEnumerable<System.Collections.Generic.IList<ResponseKeyword>>(requestHandler);
    }
}
