/*
 * Implements a search handler for AR invoices. It lists the searchable fields with their display
 * names, translates a model field id into the search API's field name, and runs the search.
 * ExecuteSearchAsync fetches a single invoice when the query matches the id pattern; otherwise it
 * streams search results sorted by an order derived from the sort expression. The mapper and
 * display-field instances are created once per handler and shared by these methods.
 */
using System.Runtime.CompilerServices;
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers;
using PriraTor.Connectors.PrimeEcosystem.Common;
using PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;
using PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;
using PriraTor.Connectors.PrimeEcosystem.UI.Search.ArInvoices;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem.Actions;

internal class SearchArInvoices : ISearchHandler<ArInvoice>
{
    private readonly ArInvoiceLookupFieldsMapper _lookupFieldsMapper = new();

    private readonly SearchArInvoicesDisplayFields _displayFields = new();

    private readonly ArInvoiceSearchApiFieldsMapper _searchApiFieldsMapper = new();

    public (string, string) SearchType => ( "SearchArInvoices", "Search for Ar Invoices" );

    public string NameFieldId => "invoiceNumber";

    public IFieldExtractor<ArInvoice> FieldExtractor => new ArInvoiceFieldExtractor();

    public IReadOnlyList<(string Id, string Name)> GetModelFields()
    {
        // Only enum values that have a display entry are listed. Pairs are keyed by the mapper's
        // string id and sorted by that key, so enum declaration order does not matter.
        return Enum.GetValues(typeof(ArInvoiceFields)).Cast<ArInvoiceFields>().Where(x => _displayFields.Fields.ContainsKey(x)).Select(x => (Key: _lookupFieldsMapper.MapToString(x), Value: _displayFields.Fields[x].DisplayName)).OrderBy(x => x.Key).ToArray();
    }

    public string ConvertModelFieldToSearch(string modelField)
    {
        // The field goes from string to enum to API name, so both mappers must know it.
        var lookupField = _lookupFieldsMapper.MapToEnum(modelField);
        return _searchApiFieldsMapper.Map(lookupField);
    }

    /// <summary>
    /// EnumeratorCancellation lets a token supplied through WithCancellation reach this iterator.
    /// </summary>
    public async IAsyncEnumerable<ArInvoice> ExecuteSearchAsync(IContext context, PrimeClient client, SearchOptions searchParams, [EnumeratorCancellation] CancellationToken cancellationToken)
    {
        if (Constants.IdQueryPattern.IsMatch(searchParams.QueryExpression))
        {
            // The id comes from the pattern's named group "id".
            var id = Constants.IdQueryPattern.Match(searchParams.QueryExpression).Groups[ "id" ].Value;
            context.Logger.LogInformation("Getting Ar Invoice by Id");
            var item = await client.GetArInvoiceById(id, cancellationToken).ConfigureAwait(false);
            // This path yields exactly one item.
            yield return item;
        }
        else
        {
            context.Logger.LogInformation("Searching Ar Invoices");
            var sortOrder = _lookupFieldsMapper.MapToSortOrder(searchParams.SortExpression);
            // Items are passed on as the client yields them, without buffering.
            await foreach (var item in client.SearchArInvoices(searchParams.QueryExpression, sortOrder, cancellationToken).ConfigureAwait(false))
            {
                yield return item;
            }
        }
    }
}
