/*
 * Searches TalviTra creditor category sites through the accounts-payable OCR client and returns
 * each one as a leaf search node. One property table drives the single search type's fields and
 * operators, the converter that builds user filters, and the column list returned with the
 * results. The ODataQuery built by the caller is passed through unchanged as filter, order, top
 * and skip arguments. API failures come back as a Failed result carrying the API's errors.
 */
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class SearchCreditors : ISearchHandler
{
    /// <summary>
    /// Keys match the property keys filled in for each node below; keep both lists in step when
    /// adding a field. Text fields get Contains and StartsWith, Numeric fields get only Equal.
    /// </summary>
    public IReadOnlyDictionary<string, NodeProperty> NodeProperties { get; } = new Dictionary<string, NodeProperty>()
    {
        {"ActiveFlag", new NodeProperty("ActiveFlag", "Active", NodePropertyTypes.Text) },
        {"AbnGstRegistered", new NodeProperty("AbnGstRegistered", "Abn Gst Registered", NodePropertyTypes.Text) },
        {"AbnNonGstRegistered", new NodeProperty("AbnNonGstRegistered", "Abn Non Gst Registered", NodePropertyTypes.Text) },                     
        {"CreditorId", new NodeProperty("CreditorId", "Creditor Id", NodePropertyTypes.Numeric) },
        {"CategoryCode", new NodeProperty("CategoryCode", "Category Code", NodePropertyTypes.Numeric) },
        {"SiteNumber", new NodeProperty("SiteNumber", "Site Number", NodePropertyTypes.Numeric) },
        {"CreditorName", new NodeProperty("CreditorName", "Creditor Name", NodePropertyTypes.Text) },
        {"BankBsbNumber", new NodeProperty("BankBsbNumber", "Bank Bsb Number", NodePropertyTypes.Text) },
        {"BankAccountNumber", new NodeProperty("BankAccountNumber", "Bank Account Number", NodePropertyTypes.Text) }
    };

    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, AuthorityClientFactory clientFactory, ISettings searchSettings,
        CancellationToken cancellationToken)
    {
        var type = new SearchType("Creditor","Creditor");
        // One field per property, in dictionary order. For example, CreditorName (Text) allows
        // Contains and StartsWith, and CreditorId (Numeric) allows only Equal.
        var fields = this.NodeProperties.Select(x => new SearchField(x.Value.Id, x.Value.DisplayName, SearchFieldOperators.FromNodePropertyType(x.Value.Type)));
        type.Fields.AddRange(fields);
        // No API call is needed here, so the result is wrapped synchronously and clientFactory
        // goes unused.
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, new[] { type }));
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, AuthorityClientFactory clientFactory, SearchSettings settings, ODataQuery odataQuery,
        CancellationToken cancellationToken)
    {
        context.Logger.LogInformation("Searching creditor category sites");

        // The client is disposed when the method returns.
        using var client = clientFactory.Create<AccountsPayableOcrClient>();

        var apiResponse = await client.GetCreditorCategorySitesAsync(
                odataQuery.Filter, odataQuery.OrderBy,
                odataQuery.Top, odataQuery.Skip,
                cancellationToken)
            .ConfigureAwait(false);

        // A null response or a non-success status counts as failure. The API's error list is used
        // when present, otherwise the single message "Query error".
        if (apiResponse is null || apiResponse.Status != ApiResponseListOfCreditorCategorySiteDataStatus.Success)
            return new SearchNodesResult(StatusCodes.Failed,
                apiResponse?.Errors ?? new List<string>(1) { "Query error" });

        // Sent with the results as the property (column) definitions for the returned nodes.
        var properties = NodeProperties.Values.ToList();

        // Each creditor becomes a leaf node whose Id is the interpolated CreditorId. Numeric
        // fields are stored as text through interpolation.
        var ocrPaymentGroups = apiResponse.Result?.Select(creditor => new SearchNode()
        {
            Id = $"{creditor.CreditorId}",
            IsContainer = false,
            Name = creditor.CreditorName,
            HasChildren = false,
            Properties = new Dictionary<string, string>()
            {
                { "ActiveFlag", creditor.ActiveFlag },
                { "AbnGstRegistered", creditor.AbnGstRegistered },
                { "AbnNonGstRegistered", creditor.AbnNonGstRegistered },
                { "CreditorId", $"{creditor.CreditorId}" },
                { "CategoryCode", $"{creditor.CategoryCode}" },
                { "SiteNumber", $"{creditor.SiteNumber}" },
                { "CreditorName", creditor.CreditorName },
                { "BankBsbNumber", creditor.BankBsbNumber },
                { "BankAccountNumber", creditor.BankAccountNumber },
            }
        })?.ToArray();

        // A null Result yields an empty node array rather than a failure.
        return new SearchNodesResult(StatusCodes.Success, properties, ocrPaymentGroups ?? Array.Empty<SearchNode>());
    }
        
}
