/*
 * Serves a paged list of CRM document categories for a static value browse. Each page request
 * builds an OData query, creates a CRM client from the connection settings, fetches categories and
 * maps each one to an item keyed by its Id. The first page uses a fixed query: 50 items, ascending
 * by description. Later pages rebuild skip, top and order from the page descriptor that the
 * previous result handed out. Client factory failures and non-OK responses are returned as error
 * results carrying their messages.
 */
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.TalviTra.WebApi.Crm;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class CrmCategoryUploadBrowseProvider : IStaticValueBrowseProvider
{
    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;
    private readonly IContext _context;
    private readonly ISettings _connectionSettings;
    private readonly ILogger _logger;
    /// <summary>
    /// Sets both the first page's Top and the step by which each next-page descriptor advances.
    /// </summary>
    private const int PageSize = 50;

    public CrmCategoryUploadBrowseProvider(
        IAuthorityClientFactoryProvider clientFactoryProvider,
        IContext context,
        ISettings connectionSettings)
    {
        _clientFactoryProvider = clientFactoryProvider;
        _context = context;
        _connectionSettings = connectionSettings;
        _logger = context.Logger;
    }

    public async Task<StaticValueBrowseResult> GetFirstPageAsync(
        CancellationToken cancellationToken)
    {
        var odataQuery = new ODataQuery
        {
            Top = PageSize,
            OrderBy = "categoryDescription asc"
        };
        return await GetPageAsync(1, odataQuery, cancellationToken).ConfigureAwait(false);
    }

    public async Task<StaticValueBrowseResult> GetNextPageAsync(
        PageDescriptor pageDescriptor,
        CancellationToken cancellationToken)
    {
        var odataQuery = new ODataQuery
        {
            Skip = pageDescriptor.GetSkipCount(),
            Top = pageDescriptor.GetTopCount(),
            OrderBy = pageDescriptor.GetOrderBy() ?? string.Empty
        };
        return await GetPageAsync(pageDescriptor.Number, odataQuery, cancellationToken).ConfigureAwait(false);
    }

    private async Task<StaticValueBrowseResult> GetPageAsync(
        int pageNumber,
        ODataQuery odataQuery,
        CancellationToken cancellationToken)
    {
        // A fresh client factory is created for every page, so connection problems surface per
        // request as an error result listing the factory's messages.
        var factoryResult = _clientFactoryProvider.Create(_context, _connectionSettings);
        if (factoryResult.IsFailed)
        {
            return new StaticValueBrowseResult(
                status: PriraTor.WebApps.Connectors.Sdk.StatusCodes.ErrorCodeHasValue,
                errorMessage: [.. factoryResult.Errors.Select(x => x.Message)]);
        }

        // The client is disposed in the finally block once the page is built or the call fails.
        var crmClient = factoryResult.Value.Create<CrmClient>();
        try
        {
            _logger.LogInformation(
                "Fetching CRMs Categories. Top={top} Skip={skip}", odataQuery.Top, odataQuery.Skip);

            ApiResponseListOfDocumentCategoryGroupData queryResults = await crmClient.GetCRMsCategoryAsync(
                odataQuery.Filter,
                odataQuery.OrderBy,
                odataQuery.Top,
                odataQuery.Skip,
                cancellationToken).ConfigureAwait(false);

            // When the status is anything other than OK, the API's own error strings become the
            // result's error messages and no items are returned.
            if (queryResults.Status != ApiResponseListOfDocumentCategoryGroupDataStatus.OK)
            {
                return new StaticValueBrowseResult(
                    status: PriraTor.WebApps.Connectors.Sdk.StatusCodes.ErrorCodeHasValue,
                    errorMessage: [.. queryResults.Errors]);
            }

            _logger.LogInformation(
                "Query returned {ResultCount} results, TotalCount={TotalCount}",
                queryResults.ResultCount,
                queryResults.TotalCount);

            StaticValueBrowseItem[] items = [.. queryResults.Result.Select(Map)];

            // The descriptor records the skip the query actually used, which is 0 when Skip was
            // unset as on the first page. Its top is the number of items received, not the number
            // requested.
            var pageDescriptor = PageDescriptorFactory.Create(
                pageNumber: pageNumber,
                skip: odataQuery.Skip.GetValueOrDefault(),
                top: items.Length,
                orderBy: odataQuery.OrderBy);

            // HasMorePages is true only when the result count equals the requested Top, so 50
            // results for Top 50 gives true and 37 gives false. The next descriptor always
            // advances by PageSize, and TotalPages is left at its default.
            return new StaticValueBrowseResult(items)
            {
                HasMorePages = HasMoreItems(odataQuery, queryResults),
                TotalPages = default,
                CurrentPageDescriptor = pageDescriptor,
                NextPageDescriptor = pageDescriptor.AdvanceBy(PageSize)
            };
        }
        finally
        {
            crmClient?.Dispose();
        }
    }

    /// <summary>
    /// The category Id, as a string, fills both Value and the "Id" property, while "Description"
    /// carries the category description.
    /// </summary>
    private static StaticValueBrowseItem Map(DocumentCategoryGroupData category) => new()
    {
        Value = category.Id.Value.ToString(),
        Properties = new Dictionary<string, string>()
        {
            {"Id", category.Id.Value.ToString() },
            {"Description", category.CategoryDescription }
        }
    };

    /// <summary>
    /// Has more CRM categories if results were "page-sized"
    /// </summary>
    private static bool HasMoreItems(ODataQuery odataQuery, ApiResponseListOfDocumentCategoryGroupData queryResults) =>
        queryResults.ResultCount == odataQuery.Top;
}
