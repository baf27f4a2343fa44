using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Api;

/// <summary>
/// Entry point for operations on one keyword.
/// </summary>
public sealed class KeywordRequestBuilder
{
    private readonly string _id;
    private readonly EcmHttpClient _client;

    public KeywordRequestBuilder(string id, EcmHttpClient client)
    {
        // Rejects null or whitespace ids, so Narrower always gets a non-blank id.
        _id = GuardAgainst.NullOrWhitespace(id, nameof(_id));
        _client = client;
    }

	/// <summary>
	/// Details narrower (children) keywords for a conditional keyword
	/// or a non-conditional keyword that is a leaf keyword within a hierarchy or
	/// a conditional keyword subset hierarchy. If the keyword is a non-leaf keyword
	/// within a hierarchy a BadRequestException error (error code 400) will be
	/// returned (per the CMIS standard).
	/// </summary>
    public KeywordNarrowerRequestBuilder Narrower => new KeywordNarrowerRequestBuilder(_id, _client);
}
