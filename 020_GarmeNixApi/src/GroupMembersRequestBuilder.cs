using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Responses;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace GarmeNix.Api;

/// <summary>
/// Pages through the members of one group, identified by a non-blank id.
/// </summary>
public sealed class GroupMembersRequestBuilder
{
    private readonly string _id;
    private readonly EcmHttpClient _client;

    public GroupMembersRequestBuilder(string id, EcmHttpClient client)
    {
        // Rejects null or whitespace ids before any request is built, so the path never has an
        // empty segment.
        _id = GuardAgainst.NullOrWhitespace(id, nameof(_id));
        _client = client;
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
	public IAsyncEnumerable<IPageResult<IList<ResponseGroup>>> RequestPaginated(int pageSize = 50)
    {
        // No query parameters are sent; only the id and page size shape the request.
        var requestHandlerOptions = new PaginatedRequestHandlerOptions()
        {
            HttpMethod = HttpMethod.Get,
            Path = $"api/resources/groups/{Uri.EscapeDataString(_id)}/members",
            QueryParams = null,
            PageSize = pageSize
        };

        // No request is sent here; requests go out only as the returned sequence is enumerated.
        var requestHandler = _client.CreatePaginatedRequestHandler<IList<ResponseGroup>>(requestHandlerOptions);
        return new AsyncPageResultEnumerable<IList<ResponseGroup>>(requestHandler);
    }
}
