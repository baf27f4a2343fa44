/*
 * Pages through accounts payable memo types for a static value browse, sorted by description.
 * GetFirstPageAsync and GetNextPageAsync only build an OData query, fixed for page one and rebuilt
 * from the caller's page descriptor afterwards, and hand it to GetPageAsync. GetPageAsync creates
 * a client on each call, fetches the page, maps each memo type to a browse item and builds the
 * current and next page descriptors. Client creation failures and non-OK responses become
 * ActionFailed results carrying the error messages.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class MemoTypeUploadBrowseProvider : IStaticValueBrowseProvider
{
  /// <summary>
  /// Top for the first page and the step used to advance the next page descriptor.
  /// </summary>
  private const int PageSize = 50;
  private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;
  private readonly IContext _context;
  private readonly ISettings _connectionSettings;
  private readonly ILogger _logger;

  public MemoTypeUploadBrowseProvider(IAuthorityClientFactoryProvider clientFactoryProvider,
                                      IContext context,
                                      ISettings connectionSettings)
  {
    _clientFactoryProvider = clientFactoryProvider;
    _context = context;
    _connectionSettings = connectionSettings;
    _logger = context.Logger;
  }

  public async Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
  {
    // Skip is left unset, so the current descriptor records a skip of 0 through GetValueOrDefault.
    var odataQuery = new ODataQuery { Top = PageSize, OrderBy = "description asc" };

    return await GetPageAsync(1, odataQuery, cancellationToken).ConfigureAwait(false);
  }

  public async Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
  {
    var odataQuery = new ODataQuery
    {
      Skip = pageDescriptor.GetSkipCount(),
      Top = pageDescriptor.GetTopCount(),
      OrderBy = pageDescriptor.GetOrderBy() ?? string.Empty
    };

    return await GetPageAsync(pageDescriptor.Number, odataQuery, cancellationToken).ConfigureAwait(false);
  }

  private async Task<StaticValueBrowseResult> GetPageAsync(int pageNumber, ODataQuery odataQuery, CancellationToken cancellationToken)
  {
    var clientFactoryResult = _clientFactoryProvider.Create(_context, _connectionSettings);
    if(clientFactoryResult.IsFailed)
    {
      return new StaticValueBrowseResult(StatusCodes.ActionFailed, clientFactoryResult.Errors.Select(x => x.Message).ToArray());
    }
    var client = clientFactoryResult.Value.Create<AccountsPayableOcrClient>();
    try
    {
      _logger.LogInformation("Fetching accounts payable memo types. Top={top} Skip={skip}", odataQuery.Top, odataQuery.Skip);
      // Neither page method sets Filter, so it is passed as ODataQuery's default.
      var queryResults = await client.GetMemoTypesAsync(odataQuery.Filter!, odataQuery.OrderBy!, odataQuery.Top, odataQuery.Skip, cancellationToken).ConfigureAwait(false);
      if(queryResults.Status != ApiResponseListOfAccountsPayableMemotypesDataStatus.OK)
      {
        return new StaticValueBrowseResult(StatusCodes.ActionFailed, queryResults.Errors.ToArray());
      }

      _logger.LogInformation("Query returned {ResultCount} results, TotalCount={TotalCount}", queryResults.ResultCount, queryResults.TotalCount);

      var items = queryResults.Result.Select(Map).ToArray();
      // Example: page 3 with Skip 100 and 50 items gives a descriptor built from 3, 100, 50 and
      // the order; AdvanceBy then moves it forward by 50 for the next request.
      var currentPageDescriptor = PageDescriptorFactory.Create(pageNumber, odataQuery.Skip.GetValueOrDefault(), items.Count(), odataQuery.OrderBy);

      return new StaticValueBrowseResult(items)
      {
        HasMorePages = HasMoreItems(odataQuery, queryResults),
        TotalPages = null,
        CurrentPageDescriptor = currentPageDescriptor,
        NextPageDescriptor = PageDescriptorExtensions.AdvanceBy(currentPageDescriptor, PageSize)
      };
    }
    finally
    {
      // Runs after success, after an error return and when the call throws; such exceptions are
      // not caught here and reach the caller.
      client?.Dispose();
    }
  }

  /// <summary>
  /// Value and the Code property both hold the Type value as a string, and Description is copied
  /// unchanged.
  /// </summary>
  private static StaticValueBrowseItem Map(AccountsPayableMemotypesData memoType)
  {
    return new StaticValueBrowseItem
    {
      Value = memoType.Type.Value.ToString(),
      Properties = new Dictionary<string, string>
      {
        { "Code", memoType.Type.Value.ToString() },
        { "Description", memoType.Description }
      }
    };
  }

  /// <summary>
  /// A full page is taken to mean more pages exist: with Top 50, 50 results gives true and 37 gives
  /// false.
  /// </summary>
  private static bool HasMoreItems(ODataQuery odataQuery, ApiResponseListOfAccountsPayableMemotypesData queryResults)
  {
    return queryResults.ResultCount == odataQuery.Top;
  }
}
