/*
 * Looks up object type definitions through the client in two ways. TypeDefinitionRepository caches
 * definitions in an id map and a name map. When a name is not cached, it lists every page of
 * definitions to fill both maps. The static TypeDefinitions helpers keep no cache: each call lists
 * pages again and either collects everything or stops at the first definition a predicate accepts.
 * Name matching in the helpers checks InternalName then Name, while the repository keys names only
 * on Name.
 */
using System.Runtime.CompilerServices;

using GarmeNix.Api;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;

namespace GarmeNix;

internal class TypeDefinitionRepository
{
    /// <summary>
    /// Page size the repository uses when listing all definitions.
    /// </summary>
    private const int PageSize = 50;
    private readonly EcmHttpClient _client;
    private readonly StringComparer _stringComparer;
    private readonly Dictionary<string, ResponseObjectType> _idMap;
    private readonly Dictionary<string, ResponseObjectType> _nameMap;

    public TypeDefinitionRepository(EcmHttpClient client)
    {
        _client = client;
        // Both maps share this comparer, so "Document" and "document" reach the same entry.
        _stringComparer = StringComparer.CurrentCultureIgnoreCase;
        _idMap = new Dictionary<string, ResponseObjectType>(_stringComparer);
        _nameMap = new Dictionary<string, ResponseObjectType>(_stringComparer);
    }

    /// <summary>
    /// A later definition with the same id or name replaces the earlier one; an old name stays in
    /// the name map if a definition's name changes.
    /// </summary>
    private void AddOrUpdate(ResponseObjectType catalogue)
    {
        _idMap[catalogue.Id] = catalogue;
        _nameMap[catalogue.Name] = catalogue;
    }

    public async Task<ResponseObjectType> GetDefinitionById(string id)
    {
        // A cache hit avoids a request; a miss fetches one definition and stores it under both its
        // id and its name.
        if (_idMap.ContainsKey(id))
        {
            return _idMap[id];
        }

        var definitionOptions = new GetDefinitionOptions();
        var definitionResponse = await _client.GetTypeDefinition(id, definitionOptions).ConfigureAwait(false);

        AddOrUpdate(definitionResponse);

        return definitionResponse;
    }

    public async Task<ResponseObjectType> GetDefinitionByName(string name)
    {
        // A null from the lookup becomes a plain Exception here, not TypeDefinitionNotFound.
        return await GetDefinitionByNameOrNull(name).ConfigureAwait(false) ??
               throw new Exception($"Could not find type definition by name '{name}'");
    }

    public async Task<ResponseObjectType> GetDefinitionByNameOrNull(string name)
    {
        // An empty name also raises ArgumentNullException.
        if (string.IsNullOrEmpty(name))
        {
            throw new ArgumentNullException(nameof(name));
        }

        if (_nameMap.ContainsKey(name))
        {
            return _nameMap[name];
        }

        // On a miss every page is listed and cached, so later lookups of other names can hit the
        // cache; a name that is still unknown repeats this full listing on each call.
        var listDefinitionOptions = new ListTypeDefinitionsOptions();

        await foreach (var page in _client.ListTypeDefinitions(listDefinitionOptions, PageSize).ConfigureAwait(false))
        {
            if (page.Content != null)
            {
                foreach (var type in page.Content)
                {
                    AddOrUpdate(type);
                }
            }
        }

        // Null when no listed definition carries that name.
        return _nameMap.ContainsKey(name) ? _nameMap[name] : null;
    }
}

static class TypeDefinitions
{
    public const string Document = "document";

    public static async Task<ResponseObjectType> GetRootDocumentTypeDefinition(EcmHttpClient apiClient)
    {
        // Only root types of the OBJECT category are listed for the document lookup.
        var options = new ListTypeDefinitionsOptions
        {
            Category = ["OBJECT"],
            RootTypesOnly = true
        };

        // Compares InternalName alone against Document, ignoring case.
        static bool Match(ResponseObjectType t)
        {
            return string.Equals(t.InternalName, Document, StringComparison.CurrentCultureIgnoreCase);
        }

        return await FindObjectTypeDefinition(apiClient, Match, options).ConfigureAwait(false) ??
               throw new TypeDefinitionNotFound(Document);
    }

    public static async Task<ResponseObjectType> GetTypeDefinitionByName(EcmHttpClient apiClient, string typeName)
    {
        var options = new ListTypeDefinitionsOptions
        {
            Category = ["OBJECT"]
        };

        // Local function that captures typeName, unlike the static Match in the root lookup.
        bool Match(ResponseObjectType t)
        {
            return MatchTypeDefinitionByName(t, typeName);
        }

        return await FindObjectTypeDefinition(apiClient, Match, options).ConfigureAwait(false) ??
               throw new TypeDefinitionNotFound(typeName);
    }

    private static bool MatchTypeDefinitionByName(ResponseObjectType typeDefinition, string typeName)
    {
        // Example: typeName "Invoice" matches a definition whose InternalName is "invoice" even if
        // its Name differs; Name is only tried when InternalName does not match.
        if (string.Equals(typeDefinition.InternalName, typeName, StringComparison.CurrentCultureIgnoreCase))
        {
            return true;
        }

        if (string.Equals(typeDefinition.Name, typeName, StringComparison.CurrentCultureIgnoreCase))
        {
            return true;
        }

        return false;
    }

    public static async Task<List<ResponseObjectType>> GetObjectTypeDefinitions(EcmHttpClient apiClient,
                                                                                ListTypeDefinitionsOptions options,
                                                                                int pageSize = 50)
    {
        // Pages with null Content are skipped; the result joins all pages in listing order, and is
        // empty if none have content.
        var typeDefinitions = new List<ResponseObjectType>();
        var pageableResults = apiClient.ListTypeDefinitions(options, pageSize);

        await foreach (var x in pageableResults.ConfigureAwait(false))
        {
            if (x.Content != null)
            {
                typeDefinitions.AddRange(x.Content);
            }
        }

        return typeDefinitions;
    }

    public static async Task<ResponseObjectType> FindObjectTypeDefinition(EcmHttpClient apiClient,
                                                                          Predicate<ResponseObjectType> match,
                                                                          ListTypeDefinitionsOptions options,
                                                                          int pageSize = 50)
    {
        var pageableResults = apiClient.ListTypeDefinitions(options, pageSize);

        // Enumeration stops at the first definition the predicate accepts, so the first match in
        // listing order wins.
        await foreach (var x in pageableResults.ConfigureAwait(false))
        {
            if (x.Content != null)
            {
                foreach (var typeDefinition in x.Content)
                {
                    if (match(typeDefinition))
                    {
                        return typeDefinition;
                    }
                }
            }
        }

        // Null when no page holds a match; both lookups above turn this into
        // TypeDefinitionNotFound.
        return null;
    }
}
