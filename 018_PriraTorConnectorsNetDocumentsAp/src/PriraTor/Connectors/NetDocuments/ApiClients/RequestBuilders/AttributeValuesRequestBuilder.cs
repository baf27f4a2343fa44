using PriraTor.Connectors.NetDocuments.ApiClients.Models;
using System.Runtime.CompilerServices;

namespace PriraTor.Connectors.NetDocuments.ApiClients.RequestBuilders
{
    /// <summary>
    /// Request builder for collections of values within a NetDocuments custom attribute.
    /// </summary>
    public sealed class AttributeValuesRequestBuilder
    {
        private readonly NetDocumentsClient _client;
        private readonly string _requestPath;

        /// <summary>
        /// Builder for custom attribute values (dropdown options/lookups).
        /// <para>
        /// GET /v1/attributes/{repo}/{number}/{value}/{subValue}
        /// Retrieve collection of child attributes (custom attribute pair values. i.e. options in a
        /// dropdown) by attribute number + parent key or code.
        /// </para>
        /// <para>
        /// <see href="https://docs.netdocuments.com/r/SQJEQs7dH_kE8Z_gEBLCiQ/root">NetDocuments Custom Attributes API Docs</see>
        /// </para>
        /// </summary>
        /// <param name="client"></param>
        public AttributeValuesRequestBuilder(NetDocumentsClient client, string repositoryId, string attributeNumber, string parentValue = null)
        {
            _client = client;
            // Each segment is escaped on its own, so a slash or question mark inside an ID stays
            // inside its segment and does not change the route or start a query string.
            _requestPath = $"v1/attributes/{Uri.EscapeDataString(repositoryId)}/{Uri.EscapeDataString(attributeNumber)}";

            // If a parent value is provided, append it to the request path.
            if (!string.IsNullOrEmpty(parentValue))
            {
                // Only one parent segment is ever appended; a null or empty parent leaves the path
                // at the attribute level.
                _requestPath = $"{_requestPath}/{Uri.EscapeDataString(parentValue)}";
            }
        }

        /// <summary>
        /// <see cref="GetAsync(ODataQuery, CancellationToken)">See GetAsync documentation</see>
        /// </summary>
        public async Task<ClientResult<List<CustomAttribute>>> GetAsync(ODataQuery odataQuery = null, CancellationToken cancellationToken = default)
        {
            // $select is always sent, falling back to the default field list when the caller gives
            // none, so callers that pass no query still get the same set of fields.
            var queryParams = new Dictionary<string, object>
            {
                ["$select"] = odataQuery?.Select ?? "key,description,parent,parentDesc,defaulting,dynamicAttrs",
            };

            if (odataQuery?.Filter is not null)
                queryParams["$filter"] = odataQuery.Filter;

            if (odataQuery?.OrderBy is not null)
                queryParams["$orderby"] = odataQuery.OrderBy;

            // Skip and Top are sent only when set; zero is still sent, since only a missing value
            // is left out.
            if (odataQuery?.Skip.HasValue is true)
                queryParams["$skip"] = odataQuery.Skip.Value;

            if (odataQuery?.Top.HasValue is true)
                queryParams["$top"] = odataQuery.Top.Value;

            // A successful response with no body or no items list yields an empty list instead of
            // null.
            var result = await _client.GetAsync<CustomAttributesResponse>(NetDocumentsClient.BuildUrlPath(_requestPath, queryParams), cancellationToken).ConfigureAwait(false);
            if (result.Success)
                return ClientResult.Ok(result.Value?.Items ?? []);

            // Failures are passed on with their original error details, retyped to the list
            // result.
            return result.AsType<List<CustomAttribute>>();
        }

        /// <summary>
        /// Returns a lazy enumeration of pages for this query.
        /// <para>
        /// GET /v1/attributes/{repo}/{number}/{value}?$filter={odataFilter}&amp;$select={odataSelect}&amp;$orderby={odataOrderBy}&amp;$top={odataTop}&amp;$skip={odataSkip}
        /// Retrieve collection of child attributes (custom attribute pair values. i.e. options in a
        /// dropdown) by attribute number + parent key or code.
        /// </para>
        /// <para>
        /// <see href="https://docs.netdocuments.com/r/SQJEQs7dH_kE8Z_gEBLCiQ/root">NetDocuments Custom Attributes API Docs</see>
        /// </para>
        /// </summary>
        public async IAsyncEnumerable<ClientResult<List<CustomAttribute>>> GetPaginatedAsync(ODataQuery odataQuery = null, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            // Page size falls back to 50 when Top is unset and is clamped to between 1 and 200, so
            // Top = 500 asks for pages of 200 and Top = 0 asks for pages of 1.
            var pageSize = Math.Clamp(odataQuery?.Top ?? 50, 1, 200);
            // Top is used here as the page size rather than an overall limit, so paging continues
            // past it until a short page comes back.
            var pageQueryOptions = new ODataQuery
            {
                Filter = odataQuery?.Filter,
                Select = odataQuery?.Select,
                OrderBy = odataQuery?.OrderBy,
                Skip = odataQuery?.Skip ?? 0,
                Top = pageSize,
            };

            while (true)
            {
                var response = await GetAsync(pageQueryOptions, cancellationToken).ConfigureAwait(false);
                // The failing page is still yielded before the loop stops, so the caller sees the
                // error instead of a silently shortened sequence.
                yield return response;

                // A page shorter than the page size is taken as the last one; when the total is an
                // exact multiple, one more request returns an empty page that ends the loop.
                if (response.Success is false || response.Value.Count != pageSize)
                    break;

                // Example: starting at Skip 0 with page size 50, the next requests use Skip 50,
                // 100 and so on.
                pageQueryOptions = pageQueryOptions with { Skip = pageQueryOptions.Skip + pageSize };
            }
        }
    }
}
