/*
 * Offers call sites as a browse list that fits on one page. GetFirstPageAsync opens a connection
 * with the context, settings and authorisation captured at construction, fetches the call sites,
 * sorts them by name, and maps each one to a browse item. Each item's value and Id property are
 * the site ID, and its Name property is the site name. A connection or list failure becomes an
 * error result holding a single message. GetNextPageAsync throws, so paging cannot continue.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions
{
	internal sealed class CallSiteUploadBrowseProvider : IStaticValueBrowseProvider
	{
		private readonly Connector _connector;
		private readonly IContext _context;
		private readonly ISettings _connectionSettings;
		private readonly ClientAuthorisation _clientAuthorisation;
		private readonly ILogger _logger;

		public CallSiteUploadBrowseProvider(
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

		public Task<StaticValueBrowseResult> GetFirstPageAsync(CancellationToken cancellationToken)
		{
			// 1. Create connection
			var connReturn = _connector.CreateConnection(_context, _connectionSettings, _clientAuthorisation, out var connection);
			if (connReturn.Item1 != StatusCodes.CommonOk)
			{
				_logger.LogWarning(connReturn.Item2);
				return Task.FromResult(new StaticValueBrowseResult(connReturn.Item1, new[] { connReturn.Item2 }));
			}

			// Disposes the connection when this block exits, including on the list-failure return.
			using (connection)
			{
				var client = connection.Instance;
				_logger.LogInformation("Getting call site list");

				var listResult = client.GetCallSites();
				if (!listResult.Success)
				{
					return Task.FromResult(new StaticValueBrowseResult(StatusCodes.CommonError, new[] { listResult.ErrorMessage }));
				}

				var sites = listResult.Value;
				// A null list yields an empty array, so the result is a success with no items;
				// sorting uses the raw SiteName before mapping.
				var items = sites?
					.OrderBy(x => x.SiteName)
					.Select(Map)
					.ToArray() ?? [];

				return Task.FromResult(new StaticValueBrowseResult(items));
			}
		}

		public Task<StaticValueBrowseResult> GetNextPageAsync(PageDescriptor pageDescriptor, CancellationToken cancellationToken)
		{
			// Every call throws; the first page already holds the whole list.
			throw new NotSupportedException();
		}

		private static StaticValueBrowseItem Map(Library.Models.CallSiteInfo item)
		{
			return new StaticValueBrowseItem
			{
				Value = item.SiteID.ToString(),
				Properties = new Dictionary<string, string>
				{
					["Id"] = item.SiteID.ToString(),
					["Name"] = item.SiteName
				}
			};
		}
	} // class CallSiteUploadBrowseProvider
} // namespace
