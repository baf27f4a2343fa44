/*
 * Serves catalogue values from the signed-in user's record: the user is fetched with fields
 * expanded on first use, and every later lookup is answered from that one copy. Each public method
 * goes through EnsureLoadedAsync, directly or through GetCatalogueValueById, so callers need no
 * setup call. Catalogue ids must match exactly, while field ids and names match ignoring case
 * under the current culture; a lookup with no match throws.
 */
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Extensions;
using GarmeNix.Api.Models.Options;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;

namespace GarmeNix;

internal class CurrentUserCatalogueValuesProvider : ICatalogueValuesProvider
{
    private readonly ILogger _logger;
    private readonly EcmHttpClient _objectiveClient;

    /// <summary>
    /// Null until a load succeeds; _isLoaded is derived from it.
    /// </summary>
    private ResponseUser _currentUser;
    private bool _isLoaded;

    public CurrentUserCatalogueValuesProvider(
        ILogger logger,
        EcmHttpClient objectiveClient)
    {
        _logger = logger;
        _objectiveClient = objectiveClient;
    }

    public async Task<IList<ResponseCatalogueValue>> GetCatalogueValues()
    {
        await EnsureLoadedAsync().ConfigureAwait(false);

        return _currentUser.Fields;
    }

    public async Task<ResponseCatalogueValue> GetCatalogueValueById(string catalogueId)
    {
        await EnsureLoadedAsync().ConfigureAwait(false);

        // The catalogue id is compared with ==, so "abc" and "ABC" are different catalogues here,
        // unlike in the field lookups below.
        return _currentUser.Fields.FirstOrDefault(c => c.Catalogue.Id == catalogueId)
               ?? throw new Exception($"Could not find catalogue {catalogueId} on user {_currentUser.Id}");
    }

    public async Task<ResponseFieldValue> GetCatalogueFieldValueById(string catalogueId, string fieldId)
    {
        var catalogueValue = await GetCatalogueValueById(catalogueId).ConfigureAwait(false);

        return catalogueValue.FieldValues.FirstOrDefault(f => string.Equals(f.Field.Id, fieldId, StringComparison.CurrentCultureIgnoreCase))
               ?? throw new Exception(
                   $"Could not find field by id {fieldId} on user {_currentUser.Id}. CatalogueId={catalogueId}");
    }

    public async Task<ResponseFieldValue> GetCatalogueFieldValueByName(string catalogueId, string fieldName)
    {
        var catalogueValue = await GetCatalogueValueById(catalogueId).ConfigureAwait(false);

        // Both field lookups return the first match, so if two fields share a name when case is
        // ignored, the earlier one in FieldValues wins.
        return catalogueValue.FieldValues.FirstOrDefault(f => string.Equals(f.Field.GetName(), fieldName, StringComparison.CurrentCultureIgnoreCase))
               ?? throw new Exception(
                   $"Could not find field by name '{fieldName}' on user {_currentUser.Id}. CatalogueId={catalogueId}");
    }

    /// <summary>
    /// Once loaded, no second request is made; a failed load is tried again on the next call.
    /// </summary>
    private Task EnsureLoadedAsync()
    {
        if (!_isLoaded)
            return LoadUserAsync();
        return Task.CompletedTask;
    }

    private async Task LoadUserAsync()
    {
        try
        {
            _logger.LogInformation("Getting catalogue values for current user");

            // Only the fields expansion is requested, since every lookup in this class reads
            // Fields.
            var userResult = await _objectiveClient.GetCurrentUserAsync(new ExpandOptions{Expand = ["fields"]}).ConfigureAwait(false);
            _currentUser = userResult;
        }
        finally
        {
            // Set in finally, so after a failed load _currentUser stays null and the next call
            // loads again.
            _isLoaded = _currentUser != null;
        }
    }
}
