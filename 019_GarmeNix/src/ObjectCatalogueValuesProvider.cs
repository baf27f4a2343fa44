/*
 * Serves catalogue values for one object, named by the id given at construction; the object is
 * fetched with fields expanded on first use and later lookups are answered from that copy. Each
 * public method reaches EnsureLoadedAsync directly or through GetCatalogueValueById. Catalogue ids
 * match exactly, while field ids and names match ignoring case, and a miss throws an exception
 * that names the object. Only objects returned as ResponseCatalogueableObject carry fields; any
 * other object type makes the load fail.
 */
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Extensions;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;

namespace GarmeNix;

internal class ObjectCatalogueValuesProvider : ICatalogueValuesProvider
{
    private readonly ILogger _logger;
    private readonly EcmHttpClient _objectiveClient;
    /// <summary>
    /// Fixed for each instance; a different object needs a new provider.
    /// </summary>
    private readonly string _objectId;

    private ResponseCatalogueableObject _catalogueableObject;
    private bool _isLoaded;

    public ObjectCatalogueValuesProvider(
        ILogger logger,
        EcmHttpClient objectiveClient,
        string objectId)
    {
        _logger = logger;
        _objectiveClient = objectiveClient;
        _objectId = objectId;
    }

    public async Task<IList<ResponseCatalogueValue>> GetCatalogueValues()
    {
        await EnsureLoadedAsync().ConfigureAwait(false);
        return _catalogueableObject.Fields;
    }

    public async Task<ResponseCatalogueValue> GetCatalogueValueById(string catalogueId)
    {
        await EnsureLoadedAsync().ConfigureAwait(false);
        // The catalogue id is compared exactly with ==, and the first match in Fields is returned.
        return _catalogueableObject.Fields.FirstOrDefault(c => c.Catalogue.Id == catalogueId)
               ?? throw new Exception($"Could not find catalogue {catalogueId} on object {_objectId}");
    }

    public async Task<ResponseFieldValue> GetCatalogueFieldValueById(string catalogueId, string fieldId)
    {
        var catalogueValue = await GetCatalogueValueById(catalogueId).ConfigureAwait(false);

        // If several fields in the catalogue match the id when case is ignored, the first one in
        // FieldValues is returned.
        return catalogueValue.FieldValues.FirstOrDefault(f => string.Equals(f.Field.Id, fieldId, StringComparison.CurrentCultureIgnoreCase))
               ?? throw new Exception(
                   $"Could not find field by id {fieldId} on object {_objectId}. CatalogueId={catalogueId}");
    }

    public async Task<ResponseFieldValue> GetCatalogueFieldValueByName(string catalogueId, string fieldName)
    {
        var catalogueValue = await GetCatalogueValueById(catalogueId).ConfigureAwait(false);

        return catalogueValue.FieldValues.FirstOrDefault(f => string.Equals(f.Field.GetName(), fieldName, StringComparison.CurrentCultureIgnoreCase))
               ?? throw new Exception(
                   $"Could not find field by name '{fieldName}' on object {_objectId}. CatalogueId={catalogueId}");
    }

    /// <summary>
    /// Once loaded, no second request is made; a failed load is retried on the next call.
    /// </summary>
    private Task EnsureLoadedAsync()
    {
        if (!_isLoaded)
            return LoadObjectAsync();
        return Task.CompletedTask;
    }

    private async Task LoadObjectAsync()
    {
        try
        {
            _logger.LogInformation("Getting catalogue values for object {ObjectId}", _objectId);

            var objectResult = await _objectiveClient.GetObjectByIdAsync(
                _objectId,
                new GetResourceOptions{Expand = ["fields"]}
            ).ConfigureAwait(false);

            // An object of any other type throws here. Because the finally block then leaves
            // _isLoaded false, every later call fetches the object again and throws again.
            if(objectResult is ResponseCatalogueableObject catalogueableObject)
            {
                _catalogueableObject = catalogueableObject;
            }
            else
            {
                throw new Exception($"Object {_objectId} does not support catalogue data");
            }
        }
        finally
        {
            // Set in finally from the result, so after a failure _catalogueableObject stays null
            // and the next call retries the load.
            _isLoaded = _catalogueableObject != null;
        }
    }
}
