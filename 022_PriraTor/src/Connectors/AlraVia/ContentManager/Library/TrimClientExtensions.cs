/*
 * Gathers every field definition for one record type by paging through
 * TrimClient.GetFieldDefinitionsForRecordTypeAsync, fetching 200 at a time and appending each page
 * until the server reports no more items.
 */
using IXVEVO.GARROLOR.ServiceModel;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

internal static class TrimClientExtensions
{
    /// <summary>
    /// Loops through the result pages, requesting all field definitions for the specified record type.
    /// </summary>
    public async static Task<IList<FieldDefinition>> GetAllFieldDefinitionsForRecordTypeAsync(
        this TrimClient client,
        string uriOrName,
        IList<string>? includeProperties = null,
        CancellationToken cancellationToken = default)
    {
        // Paging starts at position 1 with a page size of 200.
        var paginationOptions = new PaginationOptions(1, 200);
        var fieldDefinitionsResponse = await client.GetFieldDefinitionsForRecordTypeAsync(uriOrName, includeProperties, paginationOptions, cancellationToken)
            .ConfigureAwait(false);

        var fieldDefinitions = fieldDefinitionsResponse.Results.ToList();

        while (fieldDefinitionsResponse.HasMoreItems)
        {
            // The window moves by the number of results actually received, for example by 200
            // after a full first page, so a short page does not skip items.
            paginationOptions = paginationOptions.AdvanceBy(fieldDefinitionsResponse.Results.Count);

            fieldDefinitionsResponse = await client.GetFieldDefinitionsForRecordTypeAsync(uriOrName, includeProperties, paginationOptions, cancellationToken)
                .ConfigureAwait(false);

            fieldDefinitions.AddRange(fieldDefinitionsResponse.Results);
        }

        return fieldDefinitions;
    }
}
