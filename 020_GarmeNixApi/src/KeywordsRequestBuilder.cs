/*
 * Entry point for keyword lookups by id; the indexer only wraps the id and the shared client.
 */
namespace GarmeNix.Api;

public sealed class KeywordsRequestBuilder
{
    private readonly EcmHttpClient _client;

    public KeywordsRequestBuilder(EcmHttpClient client)
    {
        _client = client;
    }

    /// <summary>
    /// A null or whitespace id is rejected when the KeywordRequestBuilder is constructed.
    /// </summary>
    public KeywordRequestBuilder this[string id] => new KeywordRequestBuilder(id, _client);
}
