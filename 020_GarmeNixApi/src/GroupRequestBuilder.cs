using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Responses;
using System;
using System.Threading.Tasks;

namespace GarmeNix.Api;

/// <summary>
/// Fetches a single group by id, with optional expand options carried into the query string.
/// </summary>
public sealed class GroupRequestBuilder
{
    private readonly string _id;
    private readonly EcmHttpClient _client;
    private readonly ExpandOptions? _options;

    public GroupRequestBuilder(string id, EcmHttpClient client, ExpandOptions? options = null)
    {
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
    public GroupRequestBuilder Expand(params string[] expand)
    {
        // Returns a new builder rather than mutating this one, so each call replaces any earlier
        // expand list instead of adding to it.
        return new GroupRequestBuilder(_id, _client, new ExpandOptions(expand));
    }

	/// <summary>
	/// Makes a HTTP request using the configuration in this instance and returns
	/// a Task representing the pending response. The response will be available
	/// when awaited.
	/// 
	/// Throws an <c>ApiException</c> if the request was unsuccessful.
	/// </summary>
	/// <returns>The response object</returns>
	public Task<ResponseGroup> GetAsync()
    {
        // When no expand options were set, null query parameters mean the path is sent without a
        // query string.
        return _client.GetAsync<ResponseGroup>($"api/resources/groups/{Uri.EscapeDataString(_id)}", _options?.ToQueryParams());
    }

    /// <summary>
    /// Members does not carry the expand options over.
    /// </summary>
    public GroupMembersRequestBuilder Members => new GroupMembersRequestBuilder(_id, _client);
}
