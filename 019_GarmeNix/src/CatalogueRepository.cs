/*
 * Finds catalogues by id or by name and keeps each one found in two in-memory maps, so later
 * lookups by either key need no request. Both maps and the name match use a current-culture,
 * case-insensitive comparer, so "Staff" and "staff" share one entry. Entries are never removed for
 * the life of the repository.
 */
using GarmeNix.Api;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;

namespace GarmeNix;

internal class CatalogueRepository : IGetCatalogue
{
    private readonly EcmHttpClient _client;
    private readonly StringComparer _stringComparer;
    private readonly Dictionary<string, ResponseCatalogue> _idMap;
    private readonly Dictionary<string, ResponseCatalogue> _nameMap;

    public CatalogueRepository(EcmHttpClient client)
    {
        this._client = client;
        _stringComparer = StringComparer.CurrentCultureIgnoreCase;
        _idMap = new Dictionary<string, ResponseCatalogue>(_stringComparer);
        _nameMap = new Dictionary<string, ResponseCatalogue>(_stringComparer);
    }

    private void AddOrUpdate(ResponseCatalogue catalogue)
    {
        // A catalogue whose id or name is already cached under another entry replaces that
        // entry here.
        _idMap[catalogue.Id] = catalogue;
        _nameMap[catalogue.Name] = catalogue;
    }

    /// <summary>
    /// A cached id is returned at once; otherwise the catalogue is fetched with its FieldViews
    /// expanded and cached under both its id and its name.
    /// </summary>
    public async Task<ResponseCatalogue> GetCatalogueById(string id)
    {
        if (_idMap.ContainsKey(id))
            return _idMap[id];

        var getOptions = new GetCatalogueOptions {Expand = ["FieldViews"]};
        var result = await _client.GetCatalogue(id, getOptions).ConfigureAwait(false);

        AddOrUpdate(result);

        return result;
    }

    public async Task<ResponseCatalogue> GetCatalogueByName(string name)
    {
        if (string.IsNullOrEmpty(name))
            throw new ArgumentNullException(nameof(name));

        if (_nameMap.ContainsKey(name))
            return _nameMap[name];

        var listOptions = new ListCataloguesOptions { Name = name, Expand = ["FieldViews"] };
        var pager = _client.ListCatalogues(listOptions, 50);

        // Pages of 50 are read in order, and the search stops at the first entry whose name equals
        // the requested one under the comparer; a page with null Content is skipped.
        await foreach (var result in pager.ConfigureAwait(false))
        {
            foreach (var resultContent in result.Content ?? new List<ResponseCatalogue>())
            {
                if (_stringComparer.Equals(resultContent.Name, name))
                {
                    AddOrUpdate(resultContent);
                    return resultContent;
                }
            }
        }

        throw new Exception($"Could not find catalogue by name '{name}'");
    }
}
