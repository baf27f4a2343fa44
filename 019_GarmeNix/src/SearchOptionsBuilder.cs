/*
 * Fluent builder that collects search settings through setters returning the same instance, then
 * turns them into SearchOptions in BuildAsync. Types and metadata filter each accept two forms.
 * The already-resolved form (type definitions, an expression) wins over the string form. The
 * string form is resolved through the client only when BuildAsync runs. Calling a setter again
 * overwrites the earlier value, and anything never set reaches SearchOptions as null or false.
 */
using Microsoft.Extensions.Logging;

using GarmeNix.Api;
using GarmeNix.Api.Models;
using GarmeNix.Api.Models.Responses;
using GarmeNix.MetadataQuery;

namespace GarmeNix;

internal sealed class SearchOptionsBuilder
{
    private readonly ILogger _logger;
    private readonly EcmHttpClient _ecmHttpClient;

    private IList<string> _objectTypeNames;
    private IList<ResponseObjectType> _objectTypeDefinitions;
    private string _contentQuery;
    private string _metadataQueryText;

    private IExpression _metadataQuery;

    /// <summary>
    /// Null means no limit was set; SetMaxResults does no range check, so zero or negative values
    /// pass straight through.
    /// </summary>
    private int? _maxResults;
    private IList<string> _expandFields;
    /// <summary>
    /// Only ever switched on; no member turns it back off.
    /// </summary>
    private bool _includeUnpublished;

    public SearchOptionsBuilder(ILogger logger, EcmHttpClient ecmHttpClient)
    {
        _logger = logger;
        _ecmHttpClient = ecmHttpClient;
    }

    public SearchOptionsBuilder SetObjectTypes(params string[] objectTypeNames)
    {
        _objectTypeNames = objectTypeNames;
        return this;
    }

    public SearchOptionsBuilder SetObjectTypes(params ResponseObjectType[] typeDefinitions)
    {
        _objectTypeDefinitions = typeDefinitions;
        return this;
    }

    public SearchOptionsBuilder SetContentQuery(string query)
    {
        _contentQuery = query;
        return this;
    }

    public SearchOptionsBuilder SetMetadataQuery(string query)
    {
        _metadataQueryText = query;
        return this;
    }

    public SearchOptionsBuilder SetMetadataQuery(IExpression query)
    {
        _metadataQuery = query;
        return this;
    }

    public SearchOptionsBuilder SetMaxResults(int limit)
    {
        _maxResults = limit;
        return this;
    }

    public SearchOptionsBuilder SetExpandFields(params string[] fields)
    {
        _expandFields = fields;
        return this;
    }

    public SearchOptionsBuilder IncludeUnpublished()
    {
        _includeUnpublished = true;
        return this;
    }

    private async Task<IReadOnlyList<ObjectDefinition>> GetObjectDefinitionsAsync()
    {
        if (_objectTypeDefinitions != null)
        {
            // Only the Id of each supplied definition is kept, and no server call is made on this
            // path.
            return _objectTypeDefinitions.Select(x => new ObjectDefinition { Id = x.Id }).ToList();
        }

        if (_objectTypeNames != null)
        {
            _logger.LogInformation("Resolve type definitions by name = {TypeNames}", string.Join(",", _objectTypeNames));

            var definitions = new List<ObjectDefinition>();

            // One lookup per name in the given order; an unknown name throws
            // TypeDefinitionNotFound, which aborts the whole BuildAsync.
            foreach (var name in _objectTypeNames)
            {
                var o = await TypeDefinitions.GetTypeDefinitionByName(_ecmHttpClient, name).ConfigureAwait(false);

                definitions.Add(new ObjectDefinition { Id = o.Id });
            }

            return definitions;
        }

        // Neither types form set, so Definitions ends up null.
        return null;
    }

    private async Task<IExpression> GetMetadataQueryAsync()
    {
        if (_metadataQuery != null)
        {
            return _metadataQuery;
        }

        // An empty string counts the same as no metadata query.
        if (!string.IsNullOrEmpty(_metadataQueryText))
        {
            _logger.LogInformation("Setting metadata query = {MetadataQuery}", _metadataQueryText);

            var queryExpression = QueryParser.Parse(_metadataQueryText);
            // The parsed expression is converted with the client, so this step is asynchronous and
            // its result becomes the filter.
            var o = await ExpressionConverter.Convert(_ecmHttpClient, queryExpression).ConfigureAwait(false);

            return o;
        }

        return null;
    }

    public async Task<SearchOptions> BuildAsync()
    {
        var definitions = await GetObjectDefinitionsAsync().ConfigureAwait(false);

        // The content query is only logged here; it is passed through unchanged as Search below.
        if (!string.IsNullOrEmpty(_contentQuery))
        {
            _logger.LogInformation("Setting content query = {ContentQuery}", _contentQuery);
        }

        var filter = await GetMetadataQueryAsync().ConfigureAwait(false);

        if (_maxResults != null)
        {
            _logger.LogInformation("Setting Max Results = {MaxResults}", _maxResults);
        }

        // The two flags are derived: content "invoice" with no metadata query gives
        // SearchContent=true and SearchMetadata=false, while an empty content string gives
        // SearchContent=false.
        var options = new SearchOptions
        {
            Definitions = definitions,
            Expand = _expandFields?.ToArray(),
            Filter = filter,
            IncludeUnpublished = _includeUnpublished,
            Search = _contentQuery,
            SearchContent = !string.IsNullOrEmpty(_contentQuery),
            SearchMetadata = filter != null,
            MaxResults = _maxResults,
        };

        return options;
    }
}
