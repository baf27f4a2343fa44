/*
 * Lists the ECM system's classifications as static browse values. GetFirstPageAsync opens a
 * connection from the stored connection settings and client authorisation, fetches all classes in
 * one call, sorts them by abbreviation and turns each into a browse item through Map, so the whole
 * list comes back as one page. A failed connection or a failed class lookup becomes an error
 * result with a status and message instead of items.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions;

internal sealed class ClassificationUploadBrowseProvider : IStaticValueBrowseProvider
{
    private readonly Connector _connector;
    private readonly IContext _context;
    private readonly ISettings _connectionSettings;
    private readonly ClientAuthorisation _clientAuthorisation;
    private readonly ILogger _logger;

    /// <summary>
    /// The logger is taken from the context once here, so every log call in this provider goes
    /// through the context's logger.
    /// </summary>
    public ClassificationUploadBrowseProvider( Connector connector, IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation )
    {
        _connector = connector;
        _context = context;
        _connectionSettings = connectionSettings;
        _clientAuthorisation = clientAuthorisation;
        _logger = context.Logger;
    }

    public Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
    {
        var (status, errorMessage) = _connector.CreateConnection(_context, _connectionSettings, _clientAuthorisation, out var connection);

        if (status != StatusCodes.Success)
        {
            _logger.LogWarning(errorMessage);
            return Task.FromResult(new StaticValueBrowseResult(status, errorMessage));
        }

        // The connection is disposed on each return inside this block, including the failed class
        // lookup.
        using (connection)
        {
            var ecmClient = connection!.Instance;

            _logger.LogInformation("Getting classification list");
            var searchResult = ecmClient.GetClasses();
            if (!searchResult.Success)
            {
                return Task.FromResult(new StaticValueBrowseResult(StatusCodes.General, searchResult.ErrorMessage!));
            }

            // A null class list gives an empty array, not an error. The sort key is the
            // abbreviation, which Map also uses as the item's Name.
            var result = searchResult.Value?
                             .OrderBy(x => x.Abbrev)
                             .Select(Map)
                             .ToArray()
                         ?? Array.Empty<StaticValueBrowseItem>();

            return Task.FromResult(new StaticValueBrowseResult(result));
        }
    }

    public Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
    {
        // There is never a second page, because GetFirstPageAsync returns every class at once.
        throw new NotSupportedException();
    }

    /// <summary>
    /// For example, ClassID 7 with Abbrev "INV" and Name "Invoices" gives Value "7" and the
    /// properties Id "7", Name "INV" and Description "Invoices".
    /// </summary>
    private static StaticValueBrowseItem Map(ClassificationInfo item)
    {
        return new StaticValueBrowseItem
        {
            Value = item.ClassID.ToString(),
            Properties = new Dictionary<string, string>
            {
                ["Id"] = item.ClassID.ToString(),
                ["Name"] = item.Abbrev,
                ["Description"] = item.Name
            }
        };
    }
}
