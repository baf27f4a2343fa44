/*
 * Fetches a category's stored definition from the content server by node id and parses it into a
 * CategoryInfo through CategoryDefinitionReader, always with version 0. A failed fetch is passed
 * back retyped without reading anything. On success the response is buffered in memory so it can
 * be logged at trace level and then parsed.
 */
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Clients;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;
    internal class CategoryDefinitionQuery : ICategoryDefinitionQuery
{
    private readonly ILogger _logger;
    private readonly IContentServerClient _client;

    public CategoryDefinitionQuery(
        ILogger logger,
        IContentServerClient client)
    {
        _logger = logger;
        _client = client;
    }

    public async Task<ClientResult<CategoryInfo>> QueryByIdAsync(
        long id,
        CancellationToken cancellationToken)
    {
        var getExtDataResult = await _client.GetContent3Async(id, null, cancellationToken)
            .ConfigureAwait(false);

        if (!getExtDataResult.Success)
        {
            return getExtDataResult.AsType<CategoryInfo>();
        }

        // Buffering lets the data be read twice, once for the trace log and once by the parser.
        using var memoryStream = new MemoryStream();
        await getExtDataResult.Value!.CopyToAsync(memoryStream);
        // CopyToAsync leaves the position at the end, and the StreamReader needs it back at the
        // start.
        memoryStream.Position = 0;
        
        if (_logger.IsEnabled(LogLevel.Trace))
        {
            var printableExtData = GetPrintableExtendedData(memoryStream);
            _logger.LogTrace("Parsing category extended data: {ExtendedData}", printableExtData);
        }
        
        using var textReader = new StreamReader(memoryStream);
        var reader = new CategoryDefinitionReader();
        var categoryInfo = reader.ReadFromExtendedData(id, 0, textReader);
        return ClientResult.Ok(categoryInfo);
    }
    
    /// <summary>
    /// Decodes the whole buffer as UTF-8 regardless of Position, and drops control characters such
    /// as line breaks so the log entry stays on one line.
    /// </summary>
    private static string GetPrintableExtendedData(MemoryStream memoryStream) =>
        new(System.Text.Encoding.UTF8.GetChars(memoryStream.ToArray())
            .Where(c => !char.IsControl(c)).ToArray());
}
