/*
 * Looks up a single keyword library by id and leads to that library's root keywords.
 */
using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Api.Models.Responses;
using System;
using System.Threading.Tasks;

namespace GarmeNix.Api;

public sealed class KeywordLibraryRequestBuilder
{
    private readonly string _id;
    private readonly EcmHttpClient _client;

    public KeywordLibraryRequestBuilder(string id, EcmHttpClient client)
    {
        // No check is made here; the Root builder does reject a null or whitespace id.
        _id = id;
        _client = client;
    }

    public async Task<ResponseKeywordLibrary> GetAsync()
    {
        // A null id would make EscapeDataString throw here.
        var response = await _client.GetAsync<ResponseKeywordLibrary>($"api/resources/keywordlibraries/{Uri.EscapeDataString(_id)}"); 
        return response;
    }

    /// <summary>
    /// Each access creates a new builder with the same id and client.
    /// </summary>
    public KeywordLibraryRootRequestBuilder Root => new KeywordLibraryRootRequestBuilder(_id, _client);
}
