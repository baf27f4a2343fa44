/*
 * Searches work orders for the connector's search feature. It lists searchable fields with display
 * names, turns a model field id into the matching API search field, and runs the search itself.
 * Field ids go through the lookup mapper to a `WorkOrderFields` value, then through the search API
 * mapper to the API name. `ExecuteSearchAsync` either fetches one work order by id, when the query
 * matches the id pattern, or streams results from the client search using a sort order mapped from
 * the sort expression.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers;
using PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;
using PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;
using PriraTor.Connectors.PrimeEcosystem.UI.Search.WorkOrders;
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.Connectors.PrimeEcosystem.Common;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;
using WorkOrder = PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses.WorkOrder;

namespace PriraTor.Connectors.PrimeEcosystem.Actions
{
    internal class SearchWorkOrders : ISearchHandler<WorkOrder>
    {
        private readonly WorkOrderLookupFieldsMapper _lookupFieldsMapper = new WorkOrderLookupFieldsMapper();
        private readonly SearchWorkOrdersDisplayFields _displayFields = new SearchWorkOrdersDisplayFields();
        private readonly WorkOrderSearchApiFieldsMapper _searchApiFieldsMapper = new WorkOrderSearchApiFieldsMapper();

        public (string Id, string Name) SearchType => ("SearchWorkOrders", "Search for Work Orders");

        public string NameFieldId => "label";

        public IFieldExtractor<WorkOrder> FieldExtractor => new WorkOrderFieldExtractor();

        /// <inheritdoc />
        public IReadOnlyList<(string Id, string Name)> GetModelFields()
        {
            // Only enum members that have an entry in the display field table are listed. Each
            // becomes a pair of its mapped string id and its display name, and the pairs are
            // ordered by that id.
            return Enum.GetValues(typeof(WorkOrderFields)).Cast<WorkOrderFields>()
                .Where(x => _displayFields.Fields.ContainsKey(x))
                .Select(x => (_lookupFieldsMapper.MapToString(x), _displayFields.Fields[x].DisplayName))
                .OrderBy(x => x.Item1)
                .ToArray();
        }

        /// <inheritdoc />
        public string ConvertModelFieldToSearch(string modelField)
        {
            // Two-step translation: the model field string is mapped to the enum by the lookup
            // mapper, and the enum is mapped to the API field name by the search mapper.
            var workOrderField = _lookupFieldsMapper.MapToEnum(modelField);
            var mappedModelField = _searchApiFieldsMapper.Map(workOrderField);

            return mappedModelField;
        }

        /// <inheritdoc />
        public async IAsyncEnumerable<WorkOrder> ExecuteSearchAsync(IContext context, PrimeClient client, SearchOptions searchParams,
            [EnumeratorCancellation] CancellationToken cancellationToken)
        {
            // A query matching the id pattern yields the single result of a direct id fetch, and
            // no sort order is applied in that branch.
            if (Constants.IdQueryPattern.IsMatch(searchParams.QueryExpression))
            {
                // The id is taken from the pattern's named group "id", so that group name must
                // stay in `Constants.IdQueryPattern`.
                var workOrderId = Constants.IdQueryPattern.Match(searchParams.QueryExpression).Groups["id"].Value;

                context.Logger.LogInformation("Getting Work Order by Id");

                yield return await client.GetWorkOrderById(workOrderId, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                context.Logger.LogInformation("Searching Work Orders");

                // The sort expression is translated only here, because the id branch returns one
                // item and needs no sort.
                var sortOrder = _lookupFieldsMapper.MapToSortOrder(searchParams.SortExpression);

                // Results are passed on one at a time as the client produces them. The
                // `EnumeratorCancellation` attribute lets a token given to `WithCancellation` by
                // the caller reach this call.
                await foreach (var workOrder in client.SearchWorkOrders(searchParams.QueryExpression, sortOrder, cancellationToken).ConfigureAwait(false))
                {
                    yield return workOrder;
                }
            }
        }
    }
}
