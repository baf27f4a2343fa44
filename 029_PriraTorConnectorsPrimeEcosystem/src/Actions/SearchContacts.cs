/*
 * Finds contacts either by fetching one contact when the query matches the id pattern or by
 * streaming the client's search results. Field lists pair each ContactFields value that has
 * display settings with its mapped string id. Search field names are converted from a string id to
 * the enum and then to the search API name. The three mappers are created once per handler and
 * reused by every call.
 */
using System.Runtime.CompilerServices;
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.Connectors.PrimeEcosystem.Api.Models;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers;
using PriraTor.Connectors.PrimeEcosystem.Common;
using PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;
using PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;
using PriraTor.Connectors.PrimeEcosystem.UI.Search.Contacts;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem.Actions
{
    internal class SearchContacts : ISearchHandler<Contact>
    {
        public (string Id, string Name) SearchType => ("SearchContacts", "Search for Contacts");

        public string NameFieldId => "name";

        /// <summary>
        /// Only enum values that have a display entry and map to a non-null id are listed, sorted
        /// by that id.
        /// </summary>
        public IReadOnlyList<(string Id, string Name)> GetModelFields() =>
            [..Enum
                .GetValues(typeof(ContactFields))
                .Cast<ContactFields>()
                .Where(x => _displayFields.Fields.ContainsKey(x))
                .Select(x => (_lookupFieldsMapper.MapToString(x), _displayFields.Fields[x].DisplayName))
                .Where(x => x.Item1 != null)
                .OrderBy(x => x.Item1)
            ];

        public string ConvertModelFieldToSearch(string modelField)
        {
            // Both mappers must cover the same enum value for the conversion to produce a search
            // API name.
            var fieldEnum = _lookupFieldsMapper.MapToEnum(modelField);
            return _searchApiFieldsMapper.Map(fieldEnum);
        }

        /// <summary>
        /// Each read of this property creates a new extractor.
        /// </summary>
        public IFieldExtractor<Contact> FieldExtractor => new ContactFieldExtractor(); 

        private readonly ContactLookupFieldsMapper _lookupFieldsMapper = new();
        private readonly SearchContactsDisplayFields _displayFields = new();
        private readonly ContactSearchApiFieldsMapper _searchApiFieldsMapper = new();

        /// <summary>
        /// The EnumeratorCancellation attribute lets a token supplied through WithCancellation
        /// reach this method and both client calls.
        /// </summary>
        public async IAsyncEnumerable<Contact> ExecuteSearchAsync(IContext context, PrimeClient client,
            SearchOptions searchParams,
            [EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // An id query skips the search: exactly one contact is yielded and enumeration ends.
            if (Constants.IdQueryPattern.IsMatch(searchParams.QueryExpression))
            {
                var id = Constants.IdQueryPattern.Match(searchParams.QueryExpression).Groups["id"].Value;
                context.Logger.LogInformation("Getting Contract by Id");
                yield return await client.GetContactById(id, cancellationToken).ConfigureAwait(false);
                yield break;
            }

            context.Logger.LogInformation("Searching Contacts");
            var sortOrder = _lookupFieldsMapper.MapToSortOrder(searchParams.SortExpression);
            var queryResults = client.SearchContacts(searchParams.QueryExpression, sortOrder, cancellationToken).ConfigureAwait(false);
            // Results are yielded one by one as the caller pulls them, not gathered into a list
            // first.
            await foreach (var result in queryResults)
            {
                yield return result;
            }
        }
    }
}
