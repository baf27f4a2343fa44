/*
 * Supplies the pick list for one catalogue field. It opens a client from the connection settings,
 * finds the catalogue, locates the named field and returns that field's list values as browse
 * items. The catalogue comes from the configured name or id, or else from the default catalogue
 * id. All items come in the first page. Failures, including unauthorised API responses, come back
 * as status codes in the result instead of exceptions.
 */
using System.Net;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Upload;

sealed class FieldValidValuesStaticValueBrowser : IStaticValueBrowseProvider
{
    private readonly IContext _context;
    private readonly ISettings _connectionSettings;
    private readonly string _catalogueNameOrId;
    private readonly string? _defaultCatalogueId;
    private readonly string _fieldName;
    private readonly ILogger _logger;

    public FieldValidValuesStaticValueBrowser(
        IContext context,
        ISettings connectionSettings,
        string catalogueNameOrId,
        string? defaultCatalogueId,
        string fieldName)
    {
        _context = context;
        _connectionSettings = connectionSettings;
        _catalogueNameOrId = catalogueNameOrId;
        _fieldName = fieldName;
        _defaultCatalogueId = defaultCatalogueId;
        _logger = context.Logger;
    }

    public async Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
    {
        try
        {
            // A new client factory is made on every call from the stored connection settings, and
            // a factory failure is reported with its error messages.
            var clientFactoryResult = await _context.CreateClientFactory(_connectionSettings, cancellationToken);

            if (clientFactoryResult.IsFailed)
            {
                return new StaticValueBrowseResult(StatusCodes.Error,
                    clientFactoryResult.Errors.Select(x => x.Message).ToArray());
            }

            // The client is disposed when the method returns, on both the success and the error
            // paths.
            using var client = clientFactoryResult.Value.Create();

            var catalogue = await GetCatalogue(client);

            if (catalogue == null)
            {
                _logger.LogWarning("Unable to determine catalogue for field lookup");
                return new StaticValueBrowseResult(StatusCodes.Error, new[] { "Unable to determine catalogue" });
            }

            _logger.LogInformation("Searching for field definition {Name} in catalogue", catalogue.Name);

            // Field names match case-insensitively under the current culture, and only the first
            // match is used.
            var field = catalogue.FieldViews.FirstOrDefault(f =>
                f.Name.Equals(_fieldName, StringComparison.CurrentCultureIgnoreCase));

            if (field == null)
            {
                _logger.LogWarning("Could not find field {Name}", _fieldName);
                return new StaticValueBrowseResult(StatusCodes.Error, new[] { "Unable to determine catalogue" });
            }

            // A field with null ListValues gives a successful result with no items, not an error.
            return new StaticValueBrowseResult
            {
                Items = field.ListValues?.Select(CreateItem).ToArray() ?? Array.Empty<StaticValueBrowseItem>()
            };
        }
        catch (ApiException e) when (e.StatusCode == HttpStatusCode.Unauthorized)
        {
            _logger.LogWarning("{ex}", e);
            return new StaticValueBrowseResult(StatusCodes.AuthenticationError, e.Message);
        }
        catch (Exception e)
        {
            _logger.LogWarning("{ex}", e);
            
            return new StaticValueBrowseResult(StatusCodes.Error, e.Message);
        }
    }

    /// <summary>
    /// Paging is not supported, so callers get everything from GetFirstPageAsync.
    /// </summary>
    public Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
    {
        throw new NotSupportedException();
    }

    private async Task<ResponseCatalogue?> GetCatalogue(GarmeNix.Api.EcmHttpClient client)
    {
        var catalogueRepository = new CatalogueRepository(client);

        // A non-empty name or id always takes priority over the default.
        // ObjectIdentifiers.IsCatalogue decides whether it is looked up as an id or as a name.
        if (!string.IsNullOrEmpty(_catalogueNameOrId))
        {
            if (ObjectIdentifiers.IsCatalogue(_catalogueNameOrId))
            {
                return await catalogueRepository.GetCatalogueById(_catalogueNameOrId);
            }
            else
            {
                return await catalogueRepository.GetCatalogueByName(_catalogueNameOrId);
            }
        }
            
        if (!string.IsNullOrEmpty(_defaultCatalogueId))
        {
            return await catalogueRepository.GetCatalogueById(_defaultCatalogueId);
        }

        // Returned only when both the configured value and the default id are null or empty. The
        // caller turns this into an error result.
        return null;
    }

    /// <summary>
    /// A null value becomes an empty string. The same string is used both as the item Value and as
    /// its "Value" property.
    /// </summary>
    private static StaticValueBrowseItem CreateItem(object validValue)
    {
        var stringValue = validValue?.ToString() ?? string.Empty;
        return new StaticValueBrowseItem
        {
            Value = stringValue,
            Properties = new Dictionary<string, string>
            {
                ["Value"] = stringValue
            }
        };
    }
}
