/*
 * Entry point for group lookups by id; the indexer only creates a GroupRequestBuilder around the
 * shared client.
 */
namespace GarmeNix.Api;

public sealed class GroupsRequestBuilder
{
    private readonly EcmHttpClient _client;

    public GroupsRequestBuilder(EcmHttpClient client)
    {
        _client = client;
    }

    /// <summary>
    /// No check is made here; the GroupRequestBuilder constructor rejects a null or whitespace id.
    /// </summary>
    public GroupRequestBuilder this[string id] => new GroupRequestBuilder(id, _client);
}
