/*
 * Describes how to search one model type: its identity, the model fields it offers and their
 * search-field names, a value extractor, and the search itself.
 */
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Requests;
using PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.Connectors.PrimeEcosystem.Actions;

#pragma warning disable S4035
internal interface ISearchHandler<TModel>
{
    (string Id, string Name) SearchType { get; }

    string NameFieldId { get; }

    IFieldExtractor<TModel> FieldExtractor { get; }

    IReadOnlyList<(string Id, string Name)> GetModelFields();

    string ConvertModelFieldToSearch(string modelField);

    /// <summary>
    /// Results arrive as an async stream, which the caller enumerates under the given cancellation
    /// token.
    /// </summary>
    IAsyncEnumerable<TModel> ExecuteSearchAsync(IContext context, PrimeClient client, SearchOptions searchParams,
        CancellationToken cancellationToken);
}
#pragma warning restore S4035
