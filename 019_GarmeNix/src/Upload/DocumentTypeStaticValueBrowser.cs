/*
 * Builds the browse list of object type definitions for the upload action. GetFirstPageAsync
 * creates an API client from the connection settings and reads every page of OBJECT-category type
 * definitions. It keeps those whose root definition id equals one of two fixed ids, using the
 * type's own id when there is no root definition. The result is two name-sorted groups, each
 * headed by a non-selectable separator, returned as a single page. Client creation failures and
 * exceptions become error results instead of being thrown, with Unauthorized API responses
 * reported separately.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using FluentResults;
using GarmeNix.Api;
using Microsoft.Extensions.Logging;
using GarmeNix.Api.Models.Responses;
using GarmeNix.Api.Params;

namespace GarmeNix.Upload;

internal sealed class DocumentTypeStaticValueBrowser : IStaticValueBrowseProvider
{
    private readonly IContext _context;
    private readonly ISettings _connectionSettings;
    private readonly ILogger _logger;

    public DocumentTypeStaticValueBrowser(
        IContext context,
        ISettings connectionSettings)
    {
        _context = context;
        _connectionSettings = connectionSettings;
        _logger = context.Logger;
    }

    public async Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
    {
        try
        {
            Result<ApiClientFactory> apiClientFactoryResult = await _context.CreateClientFactory(_connectionSettings, cancellationToken);

            if (apiClientFactoryResult.IsFailed)
            {
                // When client creation fails, every error message from the result is returned and
                // no request is made.
                return new StaticValueBrowseResult(StatusCodes.Error, apiClientFactoryResult.Errors.Select(x => x.Message).ToArray());
            }

            using EcmHttpClient client = apiClientFactoryResult.Value.Create();

            ListTypeDefinitionsOptions options = new ListTypeDefinitionsOptions
            {
                Category = new[] { "OBJECT" },
                RootTypesOnly = null
            };
            var typeDefinitionConfiguredCancelableAsyncEnumerable = client.ListTypeDefinitions(options, 50).ConfigureAwait(false);

            var documentTypes = new List<ResponseObjectType>();
            var electronicObjectTypes = new List<ResponseObjectType>();
            // All pages are read before anything is returned, and the cancellation token is
            // applied to the enumeration. Pages with null content are skipped.
            await foreach (IPageResult<IList<ResponseObjectType>> page in typeDefinitionConfiguredCancelableAsyncEnumerable.WithCancellation(cancellationToken))
            {
                if (page.Content != null)
                {
                    foreach (ResponseObjectType typeDefinition in page.Content)
                    {
                        // Types matching neither id are dropped, so other object types never
                        // appear in the list.
                        if ((typeDefinition.RootDefinition?.Id ?? typeDefinition.Id) == "dotdA9")
                        {
                            documentTypes.Add(typeDefinition);
                        }
                        else if ((typeDefinition.RootDefinition?.Id ?? typeDefinition.Id) == "dotdA81")
                        {
                            electronicObjectTypes.Add(typeDefinition);
                        }
                    }
                }
            }

            List<StaticValueBrowseItem> items = new List<StaticValueBrowseItem>
            {
                CreateSeparator("Document Types")
            };
            // Ordering by name within each group happens after all pages are collected, so page
            // order does not affect the list.
            items.AddRange(documentTypes.OrderBy(x => x.Name).Select(CreateItem));
            items.Add(CreateSeparator("Electronic Object Types"));
            items.AddRange(electronicObjectTypes.OrderBy(x => x.Name).Select(CreateItem));

            return new StaticValueBrowseResult(items);
        }
        catch (ApiException ex) when (ex.StatusCode == System.Net.HttpStatusCode.Unauthorized)
        {
            _logger.LogWarning("{ex}", ex);
            return new StaticValueBrowseResult(StatusCodes.Unauthorized, ex.Message);
        }
        catch (Exception ex)
        {
            _logger.LogWarning("{ex}", ex);
            return new StaticValueBrowseResult(StatusCodes.Error, ex.Message);
        }
    }

    public Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Separators have an empty Value and only a Name property, and Selectable false keeps them
    /// from being chosen.
    /// </summary>
    private static StaticValueBrowseItem CreateSeparator(string name)
    {
        return new StaticValueBrowseItem
        {
            Selectable = false,
            Value = string.Empty,
            Properties = new Dictionary<string, string>
            {
                ["Name"] = name
            }
        };
    }

    /// <summary>
    /// Items use the type name as the value and carry Name and Id properties; selectability comes
    /// from IsDocumentOrEObjectType.
    /// </summary>
    private static StaticValueBrowseItem CreateItem(ResponseObjectType typeDefinition)
    {
        string rootTypeId;
        if (typeDefinition.RootType)
        {
            rootTypeId = typeDefinition.Id;
        }
        else
        {
            rootTypeId = typeDefinition.RootDefinition!.Id;
        }

        return new StaticValueBrowseItem
        {
            Selectable = IsDocumentOrEObjectType(typeDefinition),
            Value = typeDefinition.Name,
            Properties = new Dictionary<string, string>
            {
                ["Name"] = typeDefinition.Name,
                ["Id"] = typeDefinition.Id
            }
        };
    }

    /// <summary>
    /// Uses the RootType flag, not the null check used when filtering, to pick the root id. A type
    /// counts when that id is one of the same two fixed ids.
    /// </summary>
    private static bool IsDocumentOrEObjectType(ResponseObjectType typeDefinition)
    {
        string rootTypeId = typeDefinition.RootType ? typeDefinition.Id : typeDefinition.RootDefinition!.Id;
        switch (rootTypeId)
        {
            case "dotdA9":
            case "dotdA81":
                return true;
            default:
                return false;
        }
    }
}
