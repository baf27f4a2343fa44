/*
 * Supplies the catalogues available to one document type as a single page of static browse values.
 * GetFirstPageAsync checks the type name and builds an API client from the connection settings. It
 * then resolves the type definition by name to get its id, fetches that type's catalogues and maps
 * each one to an item. Failures are returned as status results, not thrown: an unauthorized API
 * response maps to an expired-authorization status, and every other error, including a failed
 * client factory, maps to a parameter error.
 */
using System.Net;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using Microsoft.Extensions.Logging;
using GarmeNix.Api;
using GarmeNix.Api.Models.Responses;

namespace GarmeNix.Upload;

internal sealed class CatalogueStaticValueBrowser : IStaticValueBrowseProvider
{
    private readonly ISettings _connectionSettings;
    private readonly IContext _context;
    private readonly string _documentTypeName;
    private readonly ILogger _logger;

    public CatalogueStaticValueBrowser(IContext context,
        ISettings connectionSettings,
        string documentTypeName)
    {
        _context = context;
        _connectionSettings = connectionSettings;
        _documentTypeName = documentTypeName;
        _logger = context.Logger;
    }

    public async Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
    {
        try
        {
            // This check runs before any client is created, so no network call is made without a
            // type name.
            if (string.IsNullOrEmpty(_documentTypeName))
            {
                _logger.LogWarning("Document Type is required to browse catalogues");
                return new StaticValueBrowseResult(StatusCodes.DtsParameterError,
                    "Document Type is required");
            }

            var clientFactory = await _context.CreateClientFactory(_connectionSettings,
                cancellationToken);
            if (clientFactory.IsFailed)
            {
                return new StaticValueBrowseResult(StatusCodes.DtsParameterError,
                    clientFactory.Errors.Select(x => x.Message).ToArray());
            }

            // The client is disposed when the method returns, after both calls that use it.
            using var client = clientFactory.Value.Create();
            var repository = new TypeDefinitionRepository(client);
            ResponseObjectType typeDefinition = await repository.GetDefinitionByName(_documentTypeName);
            IReadOnlyList<StaticValueBrowseItem> staticValueItems = (await client.GetDefinitionsAllcataloguesByIdAsync(
                    typeDefinition.Id, null).ConfigureAwait(false))
                .Select(CreateItem)
                .ToArray();

            return new StaticValueBrowseResult(staticValueItems);
        }
        catch (ApiException beltafen) when (beltafen.StatusCode == HttpStatusCode.Unauthorized)
        {
            _logger.LogWarning("{ex}", beltafen);
            return new StaticValueBrowseResult(StatusCodes.DtsAuthorizationExpired, beltafen.Message);
        }
        catch (Exception ex)
        {
            _logger.LogWarning("{ex}", ex);
            return new StaticValueBrowseResult(StatusCodes.DtsParameterError, ex.Message);
        }
    }

    /// <summary>
    /// All catalogues arrive in the first page, so requesting a further page is not supported and
    /// throws.
    /// </summary>
    public Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor,
        CancellationToken cancellationToken)
        => throw new NotSupportedException();

    /// <summary>
    /// The catalogue id serves both as the selected value and as the Id property shown beside Name.
    /// </summary>
    private static StaticValueBrowseItem CreateItem(ResponseCatalogue catalogue)
    {
        return new StaticValueBrowseItem
        {
            Value = catalogue.Id,
            Properties = new Dictionary<string, string>
            {
                {"Name", catalogue.Name},
                {"Id", catalogue.Id},
            }
        };
    }
}
