/*
 * Wraps a pre-configured ServiceStack JsonHttpClient so callers can read and write Content Manager
 * records, record types, field definitions, locations, revisions and uploaded files through typed
 * calls. Most methods follow the same path: build a relative path and query with
 * PathAndQueryBuilder, with TextQueryBuilder supplying escaped q values where needed, log the
 * request, then await a typed GET or POST and return the response. The logger and the wrapped
 * client are the only state, and no call depends on another having run first. Dispose disposes the
 * wrapped client, so this type owns it once constructed.
 */
using System.Linq;
using PriraTor.WebApps.Connectors.Http;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using ServiceStack;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

/// <summary>
/// Dependencies should pre-configure the <see cref="TrimClient"/> instance. 
/// Including setting the Base URI. And any common HTTP request headers.
/// </summary>
internal sealed class TrimClient(ILogger logger, JsonHttpClient jsonHttpClient) : IDisposable
{
    /// <summary>
    /// Both dependencies are checked here, so a missing logger or client fails when the TrimClient
    /// is created rather than on its first request.
    /// </summary>
    private readonly ILogger _logger = logger ?? throw new ArgumentNullException(nameof(logger));

    private readonly JsonHttpClient _client = jsonHttpClient ?? throw new ArgumentNullException(nameof(jsonHttpClient));

    /// <summary>
    /// Performs a GET request to the get version endpoint, and returns the response as a <see cref="VersionResponse"/>.
    /// </summary>
    public async Task<VersionResponse> GetVersionAsync(CancellationToken cancellationToken = default)
    {
        _logger.LogInformation("Executing GET /Version");

        // The path is relative, so it resolves against whatever base URI was configured on the
        // JsonHttpClient beforehand.
        return await _client
            .GetAsync<VersionResponse>("/Version", cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// The properties parameter is added only when the sequence is non-null and has at least one
    /// item; null or empty sends a bare /Location/me.
    /// </summary>
    public async Task<LocationsResponse> GetCurrentUserAsync(IEnumerable<PropertyIds>? properties = null, CancellationToken cancellationToken = default)
    {
        var pathBuilder = new PathAndQueryBuilder("/Location/me");
        if (properties?.Any() == true)
        {
            pathBuilder.AppendMultiValueParameter("properties", properties);
        }

        return await _client
            .GetAsync<LocationsResponse>(pathBuilder.Build(), cancellationToken);
    }

    /// <summary>
    /// The options argument is dereferenced without a null check, so callers must always pass an
    /// instance, even one with every member unset.
    /// </summary>
    public async Task<RecordsResponse> GetRecordByUriAsync(long uri, GetRecordOptions options, CancellationToken cancellationToken = default)
    {
        var pathBuilder = new PathAndQueryBuilder("/Record");
        pathBuilder.AppendSegment(uri);

        // Properties takes precedence: if both Properties and PropertiesAsStrings are set, the
        // string form is ignored.
        if (options.Properties != null)
        {
            pathBuilder.AppendMultiValueParameter("properties", options.Properties);
        }
        else if (options.PropertiesAsStrings != null)
        {
            pathBuilder.AppendMultiValueParameter("properties", options.PropertiesAsStrings);
        }

        if (options.PropertySets != null)
        {
            pathBuilder.AppendParameter("propertySets", options.PropertySets);
        }

        // Null and empty are treated the same here, and in either case propertyValue is left out
        // of the query.
        if(!string.IsNullOrEmpty(options.PropertyValue))
        {
            pathBuilder.AppendParameter("propertyValue", options.PropertyValue);
        }

        var requestUri = pathBuilder.Build();
        _logger.LogInformation($"Executing record fetch: {requestUri}");
        var record = await _client.GetAsync<RecordsResponse>(requestUri, cancellationToken)
            .ConfigureAwait(false);

        _logger.LogInformation("Found record");

        return record;
    }

    /// <summary>
    /// The number is validated before any query is built, so a null, empty or whitespace-only
    /// number throws instead of sending a request.
    /// </summary>
    public async Task<RecordsResponse> GetRecordByNumberAsync(string recordNumber, GetRecordOptions options, CancellationToken cancellationToken = default)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(recordNumber);

        // TextQueryBuilder escapes the value, for example the number REC 1,2 becomes number="REC
        // 1\,2": the comma gets a back-slash, and the space causes the value to be quoted.
        var q = new TextQueryBuilder()
            .AndPropertyEqualTo("number", recordNumber)
            .Build();

        // Unlike the by-URI fetch, no path segment is added, and the record is located only
        // through the q search parameter.
        var pathBuilder = new PathAndQueryBuilder("/Record");

        pathBuilder.AppendParameter("q", q);

        // The options handling below matches GetRecordByUriAsync, so a change to one usually needs
        // the same change in the other.
        if (options.Properties != null)
        {
            pathBuilder.AppendMultiValueParameter("properties", options.Properties);
        }
        else if (options.PropertiesAsStrings != null)
        {
            pathBuilder.AppendMultiValueParameter("properties", options.PropertiesAsStrings);
        }

        if (options.PropertySets != null)
        {
            pathBuilder.AppendParameter("propertySets", options.PropertySets);
        }

        if (!string.IsNullOrEmpty(options.PropertyValue))
        {
            pathBuilder.AppendParameter("propertyValue", options.PropertyValue);
        }

        var requestUri = pathBuilder.Build();
        _logger.LogInformation($"Executing record fetch: {requestUri}");

        var result = await _client.GetAsync<RecordsResponse>(requestUri, cancellationToken)
            .ConfigureAwait(false);

        _logger.LogInformation("Found record");

        return result;
    }

    /// <summary>
    /// The whole Record object is sent as the POST body to /Record, and the server's
    /// RecordsResponse is returned as-is.
    /// </summary>
    public async Task<RecordsResponse> PostRecordAsync(Record record, CancellationToken cancellationToken = default)
    {
        var requestUri = "/Record";
        _logger.LogInformation($"Posting record: {requestUri}");

        var result = await _client.PostAsync<RecordsResponse>(requestUri, record, cancellationToken)
            .ConfigureAwait(false);

        _logger.LogInformation("Post completed");

        return result;
    }

    public async Task<UploadFileResponse> PostFileAsync(Stream fileContent, string fileName, CancellationToken cancellationToken = default)
    {
        // Resolve the URI from the UploadFile route type using ServiceStack's routing conventions.
        var uploadFileRequest = new UploadFile();

        // Passing a typed request argument causes the JsonHTTPClient to lookup the matching route descriptor
        // to discover details about the route such as the input/output DTO types and the HTTP method (GET, POST, PUT, DELETE).
        var requestUri = _client.ResolveTypedUrl("POST", uploadFileRequest);

        _logger.LogInformation($"Posting file: {requestUri}");

        // The file goes up under the form field name Files, together with the empty UploadFile
        // request object used to resolve the route.
        UploadFileResponse response = await _client.PostFileWithRequestAsync<UploadFileResponse>(requestUri, fileContent, fileName, uploadFileRequest, "Files", cancellationToken)
            .ConfigureAwait(false);

        _logger.LogInformation("Post completed");

        return response;
    }

    public async Task<RecordTypesResponse> GetRecordTypesAsync(CancellationToken cancellationToken = default)
    {
        var pathBuilder = new PathAndQueryBuilder("/RecordType");
        pathBuilder.AppendParameter("q", "*");              // required for behaviour: return all records, rather than a subset
        pathBuilder.AppendParameter("propertySets", "Detailed");     // required for behaviour: include revisions information

        var requestUri = pathBuilder.Build();

        _logger.LogInformation($"Fetching record types: {requestUri}");

        return await _client
            .GetAsync<RecordTypesResponse>(requestUri, cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Field definitions are filtered by a forRecords query on the record type's URI or name, and
    /// the Detailed property set is always requested.
    /// </summary>
    public async Task<FieldDefinitionsResponse> GetFieldDefinitionsForRecordTypeAsync(string uriOrName, IList<string>? includeProperties = null, PaginationOptions? paginationOptions = null, CancellationToken cancellationToken = default)
    {
        var pathBuilder = new PathAndQueryBuilder("/FieldDefinition");
        // The value is escaped, so a name with spaces or commas cannot split the query.
        var q = new TextQueryBuilder()
            .AndPropertyEqualTo("forRecords", uriOrName)
            .Build();
        pathBuilder.AppendParameter("q", q);
        pathBuilder.AppendParameter("propertySets", "Detailed");

        // Like GetCurrentUserAsync, a null or empty list sends no properties parameter at all.
        if (includeProperties?.Any() == true)
        {
            pathBuilder.AppendMultiValueParameter("properties", includeProperties);
        }

        // Paging parameters are sent only when options are supplied, for example start 201 with
        // pageSize 200 asks for the second window of 200.
        if (paginationOptions != null)
        {
            pathBuilder.AppendParameter("start", paginationOptions.Start);
            pathBuilder.AppendParameter("pageSize", paginationOptions.PageSize);
        }

        var requestUri = pathBuilder.Build();

        _logger.LogInformation($"Fetching field definitions for record type: {requestUri}");

        return await _client.GetAsync<FieldDefinitionsResponse>(requestUri, cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Unlike PostFileAsync, this uses the fixed /UploadFile path, an explicit MIME type and the
    /// form field name file.
    /// </summary>
    public async Task<UploadFileResponse> UploadFile(Stream stream, string fileName, string mimeType, CancellationToken cancellationToken = default)
    {
        // Length is only read for a stream that can seek; otherwise it is logged as unknown.
        _logger.LogInformation($"Posting file: FileName='{fileName}' Length={(stream.CanSeek ? stream.Length.ToString() : "unknown")} MimeType='{mimeType}'");

        var response = await _client.PostFileAsync<UploadFileResponse>("/UploadFile", stream, fileName, mimeType, "file", cancellationToken)
            .ConfigureAwait(false);

        _logger.LogInformation("Post completed");

        return response;
    }

    /// <summary>
    /// Optional arguments left null are not sent, except sortBy, which defaults to RecordTitle and
    /// must be passed as null explicitly to omit it.
    /// </summary>
    public async Task<RecordsResponse> SearchRecordsAsync(
        string query,
        IEnumerable<PropertyIds> properties,
        string? propertySets = null,
        PropertyIds? sortBy = PropertyIds.RecordTitle,
        int? start = null,
        int? pageSize = null,
        bool countResults = false,
        CancellationToken cancellationToken = default)
    {
        var pathBuilder = new PathAndQueryBuilder("/Record");
        pathBuilder.AppendParameter("q", query);

        // A null properties sequence sends no properties parameter, but an empty one is still
        // passed on to the builder.
        if (properties != null)
        {
            pathBuilder.AppendMultiValueParameter("properties", properties);
        }

        if (propertySets != null)
        {
            pathBuilder.AppendParameter("propertySets", propertySets);
        }

        if (sortBy != null)
        {
            pathBuilder.AppendParameter("sortBy", sortBy);
        }

        if (start != null)
        {
            pathBuilder.AppendParameter("start", start);
        }

        if (pageSize != null)
        {
            pathBuilder.AppendParameter("pageSize", pageSize);
        }

        // Only true adds countResults, so false and an absent value behave the same from the
        // server's point of view.
        if (countResults)
        {
            pathBuilder.AppendParameter("countResults", "true");
        }

        var requestUri = pathBuilder.Build();

        _logger.LogInformation($"Executing record search: {requestUri}");

        var result = await _client
            .GetAsync<RecordsResponse>(requestUri, cancellationToken)
            .ConfigureAwait(false);

        // Results is read directly, so the log line depends on the response carrying a results
        // list.
        _logger.LogInformation($"Found {result.Results.Count} record(s)");

        return result;
    }

    /// <summary>
    /// Deletion is a POST to Revision/{uri}/Delete rather than an HTTP DELETE, and the response
    /// body is discarded.
    /// </summary>
    public async Task DeleteRevisionAsync(long revisionUri, CancellationToken cancellationToken = default)
    {
        var requestUri = new PathAndQueryBuilder("Revision")
            .AppendSegment(revisionUri)
            .AppendSegment("Delete")
            .Build();

        // The body repeats the revision URI as a string Id tagged with the Revision object type,
        // alongside the URI already in the path.
        var requestBody = new Revision
        {
            DeleteMainObject = new()
            {
                Id = revisionUri.ToString(),
                TrimType = BaseObjectTypes.Revision,
            },
        };

        // Unlike the other log calls, this uses a message template, so {Uri} is filled from
        // revisionUri as a structured value.
        _logger.LogInformation("Deleting revision. Uri={Uri}", revisionUri);

        await _client.PostAsync<RevisionsResponse>(requestUri, requestBody, cancellationToken)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Every parameter is always sent here; the defaults ask for the first 200 locations sorted by
    /// sort name.
    /// </summary>
    public async Task<LocationsResponse> SearchLocationsAsync(
        string query,
        IEnumerable<PropertyIds> properties,
        PropertyIds sortBy = PropertyIds.LocationSortName,
        int start = 1,
        int pageSize = 200,
        CancellationToken cancellationToken = default)
    {
        var pathBuilder = new PathAndQueryBuilder("/Location");
        pathBuilder.AppendParameter("q", query);
        pathBuilder.AppendMultiValueParameter("properties", properties);
        pathBuilder.AppendParameter("sortBy", sortBy);
        pathBuilder.AppendParameter("start", start);
        pathBuilder.AppendParameter("pageSize", pageSize);

        var requestUri = pathBuilder.Build();

        _logger.LogInformation($"Executing location search: {requestUri}");

        var locations = await _client.GetAsync<LocationsResponse>(requestUri, cancellationToken)
            .ConfigureAwait(false);

        _logger.LogInformation($"Found {locations.Results.Count} location(s)");

        return locations;
    }

    public async Task<RecordTypesResponse> GetRecordTypeByUriOrName(string uriOrName, CancellationToken cancellationToken = default)
    {
        var pathBuilder = new PathAndQueryBuilder("/RecordType");
        // The value becomes a path segment, so a numeric URI and a record type name both travel in
        // the path, not in the query.
        pathBuilder.AppendSegment(uriOrName);

        var requestUri = pathBuilder.Build();

        _logger.LogInformation("Getting record type by uri or name: Value='" + uriOrName + "'");

        var response = await _client
            .GetAsync<RecordTypesResponse>(requestUri, cancellationToken)
            .ConfigureAwait(false);

        _logger.LogInformation($"Found {response.Results.Count} record type(s)");

        return response;
    }

    public void Dispose()
    {
        // Disposing the wrapped client ends this instance's usefulness, because every request goes
        // through it.
        _client.Dispose();
    }
}
