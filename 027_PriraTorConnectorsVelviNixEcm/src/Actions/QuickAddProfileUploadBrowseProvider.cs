/*
 * Supplies quick add profiles as static browse items, returning them all in one page sorted by
 * name, each with Id, Name and Description properties. The connector, context, connection settings
 * and authorisation are captured at construction. Each GetFirstPageAsync call uses them to open
 * its own pooled connection and disposes it when the method returns.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions;

sealed internal class QuickAddProfileUploadBrowseProvider : IStaticValueBrowseProvider
{
    private readonly Connector _connector;
    private readonly IContext _context;
    private readonly ISettings _connectionSettings;
    private readonly ClientAuthorisation _clientAuthorisation;
    private readonly ILogger _logger;

    public QuickAddProfileUploadBrowseProvider(
        Connector connector,
        IContext context,
        ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation)
    {
        _connector = connector;
        _context = context;
        _connectionSettings = connectionSettings;
        _clientAuthorisation = clientAuthorisation;
        _logger = context.Logger;
    }

    public Task<StaticValueBrowseResult> GetFirstPageAsync(
        CancellationToken cancellationToken)
    {
        // A failed connection yields an error result whose single entry is the connector's
        // message.
        var (status, error) = _connector.CreateConnection(
            _context,
            _connectionSettings,
            _clientAuthorisation,
            out var connection);

        if (status != StatusCodes.Success)
        {
            _logger.LogWarning(error);
            return Task.FromResult(
                new StaticValueBrowseResult(status, [error]));
        }

        // Disposal is attached only after a successful creation; exceptions from the client call
        // propagate to the caller instead of becoming error results, but the using still disposes
        // the connection.
        using var _ = connection;

        var client = connection.Instance;

        _logger.LogInformation("Getting quick add profiles list");
        var result = client.GetQuickAddProfiles();

        if (!result.Success)
        {
            return Task.FromResult(
                new StaticValueBrowseResult(
                    StatusCodes.Error,
                    [result.ErrorMessage]));
        }

        // Sorted by profile name before mapping; a null list gives an empty array and still a
        // successful result.
        var items = result.Value
            ?.OrderBy(x => x.Name)
            .Select(Map)
            .ToArray() ?? [];

        return Task.FromResult(
            new StaticValueBrowseResult(items));
    }

    public Task<StaticValueBrowseResult> GetNextPageAsync(
        PageDescriptor pageDescriptor,
        CancellationToken cancellationToken)
    {
        // GetFirstPageAsync returns every profile in one page, and a request for a next page
        // throws.
        throw new NotSupportedException();
    }

    /// <summary>
    /// Value carries the Id as text, which is repeated under the Id property alongside Name and
    /// Description.
    /// </summary>
    private static StaticValueBrowseItem Map(QuickAddProfile item)
    {
        return new StaticValueBrowseItem
        {
            Value = item.Id.ToString(),

            Properties = new Dictionary<string, string>
            {
                ["Id"] = item.Id.ToString(),
                ["Name"] = item.Name,
                ["Description"] = item.Description
            }
        };
    }
}
