/*
 * Looks up purchase order lines for one creditor and a list of order ids, and returns them as a
 * table of string columns. ExecuteQueryAsync reads the two query settings declared by
 * SettingDefinitions, validates them as numbers and builds an OData filter from them. It then
 * creates an accounts payable client from the connection settings and pulls results through
 * GetAvailablePurchaseOrdersPaginatedAsync, 100 rows per request. Columns come from the JSON names
 * of AvailablePurchaseOrderData's properties. Any failure other than cancellation is logged and
 * returned as a Failed result.
 */
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.TableQuery;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class PurchaseOrderLinesTableQuery : ITableQuery
{
    /// <summary>
    /// These keys both register the settings in SettingDefinitions and read them back in
    /// ExecuteQueryAsync, so the two uses must stay identical.
    /// </summary>
    private const string CreditorId = "CreditorId";
    private const string OrderIds = "OrderIds";

    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;

    public PurchaseOrderLinesTableQuery(IAuthorityClientFactoryProvider clientFactoryProvider)
    {
        _clientFactoryProvider = clientFactoryProvider;
    }

    /// <summary>
    /// Both settings are free text with empty defaults and no text box validation; the number
    /// checks happen in ExecuteQueryAsync.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingsTemplate)
    {
        settingsTemplate.AddTextSetting(CreditorId, "Creditor Id",
            "Filter orders using this creditor id.", TextBoxValidations.None, string.Empty);

        settingsTemplate.AddTextSetting(OrderIds, "Order Ids",
            "Filter orders using this list of order ids (comma delimited).", TextBoxValidations.None, string.Empty);

        return true;
    }

    public async Task<TableQueryResult> ExecuteQueryAsync(
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation,
        ISettings querySettings,
        CancellationToken cancellationToken)
    {
        try
        {
            var filters = new List<string>();

            var creditorId = querySettings[CreditorId].Value;

            // RemoveEmptyEntries drops blank items, so "7,,9," gives ["7","9"]; a null setting
            // value becomes an empty array.
            var orderIds = querySettings[OrderIds].Value?
                .Split(',', StringSplitOptions.RemoveEmptyEntries) ?? [];

            // Missing input is not an error: the caller gets an empty table with no columns
            // instead of a Failed status.
            if (string.IsNullOrEmpty(creditorId) || orderIds.Length == 0)
            {
                context.Logger.LogInformation("CreditorId and OrderIds are required to lookup purchase order lines. Returning empty dataset");
                return new DataTable();
            }

            // NumberStyles.Integer accepts leading and trailing whitespace and a sign, so " 42"
            // parses as 42.
            if (!long.TryParse(creditorId, NumberStyles.Integer, CultureInfo.InvariantCulture, out var creditorIdValue))
            {
                context.Logger.LogWarning("CreditorId is not a valid number. CreditorId={CreditorId}", creditorId);
                return new TableQueryResult(StatusCodes.Failed, ["CreditorId must be a number."]);
            }

            var orderIdValues = new List<long>(orderIds.Length);

            foreach (var orderId in orderIds)
            {
                // The first id that fails to parse ends the whole query; no partial filter is
                // sent.
                if (!long.TryParse(orderId, NumberStyles.Integer, CultureInfo.InvariantCulture, out var orderIdValue))
                {
                    context.Logger.LogWarning("OrderId is not a valid number. OrderId={OrderId}", orderId);
                    return new TableQueryResult(StatusCodes.Failed, ["OrderIds must be a comma delimited list of numbers."]);
                }

                orderIdValues.Add(orderIdValue);
            }

            // With creditor 42 and orders 7 and 9 the final filter is "CreditorId eq 42 and
            // (OrderId eq 7 or OrderId eq 9)"; the parentheses keep the or-group bound to the
            // creditor condition.
            filters.Add($"CreditorId eq {creditorIdValue.ToString(CultureInfo.InvariantCulture)}");
            var orderIdParams = orderIdValues.Select(orderId => $"OrderId eq {orderId.ToString(CultureInfo.InvariantCulture)}");
            filters.Add($"({string.Join(" or ", orderIdParams)})");

            // A fixed sort order keeps Skip-based pages from overlapping or skipping lines between
            // requests.
            var odataQuery = new ODataQuery
            {
                OrderBy = "OrderId asc,OrderLineId asc"
            };

            if (filters.Count > 0)
            {
                odataQuery.Filter = string.Join(" and ", filters);
            }

            var clientFactoryResult = _clientFactoryProvider.Create(context, connectionSettings);

            if (clientFactoryResult.IsFailed)
            {
                return new TableQueryResult(StatusCodes.Failed, clientFactoryResult.Errors.Select(x => x.Message).ToArray());
            }

            // The client stays alive until this method returns, which is after the lazy page
            // enumeration below has finished using it.
            using var accountsPayableOcr = clientFactoryResult.Value.Create<AccountsPayableOcrClient>();

            var cacheKeyFactory = new CacheKeyFactory(clientFactoryResult.Value.BaseAddress);
            var cache = context.GetService<IMemoryCache>();

            _ = new GstCodesRepository(accountsPayableOcr, cacheKeyFactory, cache, context.Logger);

            // No request runs yet; the async enumerable only calls the API once the await foreach
            // below starts pulling pages.
            var paginatedResults = GetAvailablePurchaseOrdersPaginatedAsync(context.Logger, accountsPayableOcr, odataQuery, cancellationToken).ConfigureAwait(false);

            var dataType = typeof(AvailablePurchaseOrderData);
            var dataTable = new DataTable();

            context.Logger.LogInformation("Adding columns to DataTable");

            var properties = dataType.GetProperties();

            foreach (var property in properties)
            {
                // A property without a JsonProperty name throws here, and the general catch turns
                // that into a Failed result.
                var propertyName = property.GetCustomAttribute<JsonPropertyAttribute>(true)?.PropertyName ??
                    throw new Exception($"Could not resolve JSON property name. Member={property.Name}");

                dataTable.Columns.Add(propertyName, typeof(string));
            }

            await foreach (var page in paginatedResults)
            {
                context.Logger.LogInformation("Adding page results to DataTable");

                foreach (var purchaseOrder in page)
                {
                    // Cells follow the same property order as the columns, and every value is
                    // stored as its string form or null.
                    var cells = properties.Select(p => p.GetValue(purchaseOrder)?.ToString()).ToArray();
                    dataTable.Rows.Add(cells);
                }
            }

            return dataTable;
        }
        catch (OperationCanceledException)
        {
            // Cancellation is rethrown so the caller sees it as cancellation rather than as a
            // Failed query result.
            throw;
        }
        catch (Exception ex)
        {
            context.Logger.LogError(ex, "Table query failed. Ex={ex}", ex);
            return new TableQueryResult(StatusCodes.Failed, [$"ExecuteQueryAsync Ex: {ex.Message}"]);
        }
    }

    /// <summary>
    /// Mutates the passed query's Top and Skip, yielding one page per request until a page comes
    /// back short.
    /// </summary>
    static async IAsyncEnumerable<IReadOnlyList<AvailablePurchaseOrderData>> GetAvailablePurchaseOrdersPaginatedAsync(
        ILogger logger,
        AccountsPayableOcrClient client,
        ODataQuery odataQuery,
        [EnumeratorCancellation] CancellationToken cancellationToken)
    {
        odataQuery.Top = 100;
        odataQuery.Skip = 0;

        var totalCount = 0;

        var paginated = true;

        while (paginated)
        {
            // Cleared before each request so the loop stops unless the page just fetched was full.
            paginated = false;
            
            logger.LogInformation("Executing query: {ODataQuery}", odataQuery.Text);

            var queryResults = await client.GetAvailablePurchaseOrdersAsync(
                    odataQuery.Filter,
                    odataQuery.OrderBy,
                    odataQuery.Top,
                    odataQuery.Skip,
                    cancellationToken)
                .ConfigureAwait(false);

            logger.LogInformation("Query returned {ResultCount} results, TotalCount={TotalCount}", queryResults.ResultCount, queryResults.TotalCount);

            // Yield out the result page
            yield return queryResults.Result;

            totalCount += queryResults.ResultCount.Value;

            //Check for paginated requery
            if (queryResults.ResultCount == odataQuery.Top)
            {
                odataQuery.Skip = odataQuery.Skip + odataQuery.Top;
                paginated = true;
            }
        }
    }
}
