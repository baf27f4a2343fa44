/*
 * Serves invoice search: it declares two filterable invoice fields, publishes them as one search
 * type, and runs searches. A search hands an OData filter, order, top and skip that are already
 * built to the accounts payable client. Each invoice in the result becomes a leaf search node
 * whose Properties use the same keys as NodeProperties. Those property definitions are returned
 * together with the nodes.
 */
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class SearchInvoices : ISearchHandler
{
    /// <summary>
    /// Keys are the InvoiceData property names, and GetSearchTypesAsync uses each property's Id as
    /// the field Id, so filter field Ids and node property keys match these names.
    /// </summary>
    public IReadOnlyDictionary<string, NodeProperty> NodeProperties { get; } =
        new Dictionary<string, NodeProperty>
        {
            { nameof(InvoiceData.CreditorId), new NodeProperty(nameof(InvoiceData.CreditorId), "Creditor ID", NodePropertyTypes.Number) },
            { nameof(InvoiceData.InvoiceReference), new NodeProperty(nameof(InvoiceData.InvoiceReference), "Invoice Number", NodePropertyTypes.Text) }
        };

    /// <summary>
    /// Completes synchronously without calling the API; the operators each field offers come from
    /// SearchFieldOperators for that field's property type.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, AuthorityClientFactory clientFactory,
        ISettings searchSettings, CancellationToken cancellationToken)
    {
        // Create the search node type
        var searchType = new SearchType("Invoice", "Invoice");

        // Add all the properties as fields so we get a nice list of fields to filter on
        var fields = NodeProperties.Values.Select(x =>
            new SearchField(x.Id, x.DisplayName,
                SearchFieldOperators.FromNodePropertyType(x.Type)));
        
        searchType.Fields.AddRange(fields);
        
        // Return the search type with fields
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Ok, [searchType]));
    }

    // ReSharper disable once UnusedMember.Global
    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, AuthorityClientFactory clientFactory,
        SearchSettings settings, ODataQuery odataQuery,
        CancellationToken cancellationToken)
    {
        context.Logger.LogInformation("Searching Invoices");

        // The client is disposed when the method returns.
        using var apClient = clientFactory.Create<AccountsPayableOcrClient>();

        var apiResponse =
            await apClient.GetInvoicesAsync(odataQuery.Filter, odataQuery.OrderBy, odataQuery.Top, odataQuery.Skip, cancellationToken)
                .ConfigureAwait(false);

        // Catches both a null response and a non-Ok status; when the response has no error list, a
        // generic Query error message is returned instead.
        if (apiResponse is not { Status: ApiResponseListOfInvoiceDataStatus.Ok })
            return new SearchNodesResult(StatusCodes.Error, apiResponse?.Errors ?? ["Query error"]);

        // Returned with the nodes as the property definitions for this result.
        var properties = NodeProperties.Values.ToList();
        // Id combines the creditor id and the invoice reference, so invoices from the same supplier
        // get distinct node Ids.
        var nodes = apiResponse.Result?
            .Select(invoice => new SearchNode
            {
                Id = $"{invoice.CreditorId}-{invoice.InvoiceReference}",
                IsContainer = false,
                Name = invoice.InvoiceReference,
                HasChildren = false,
                Properties = new Dictionary<string, string?>
                {
                    { nameof(InvoiceData.CreditorId), $"{invoice.CreditorId}" },
                    { nameof(InvoiceData.InvoiceReference), invoice.InvoiceReference }
                }
            }).ToArray();

        // For creditor 42 and reference INV-7, a node gets Id 42-INV-7 and Name INV-7; a null
        // Result gives an empty node array, not an error.
        return new SearchNodesResult(StatusCodes.Ok, properties, nodes ?? []);
    }
    
}
