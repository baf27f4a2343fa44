/*
 * Supplies call sites as lookup values. LookupValuesAsync opens a pooled connection through the
 * shared Connector, asks the client for its call sites, and turns each into a name/value pair,
 * with the numeric site ID as text, sorted by site name. Every failure, whether from connection
 * setup, an unsuccessful list result or an exception, comes back as a result with a status code
 * and message rather than as a thrown error. The finally block disposes the connection however the
 * method exits.
 */
using System.Linq;

using Microsoft.Extensions.Logging;

using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions
{
	internal class CallSiteLookupProvider : ILookup
	{
		private readonly Connector _connector;

		public CallSiteLookupProvider(Connector connector)
		{
			_connector = connector;
		}

		public bool SettingDefinitions(IContext context, ISettings setting_definitions)
		{
			// Always reports true; the setting definitions are not inspected.
			return true;
		}

		public Task<LookupValuesResult> LookupValuesAsync(
			IContext context,
			ISettings connection_settings,
			ClientAuthorisation client_authorisation,
			ISettings lookup_settings,
			CancellationToken cancellation_token)
		{
			// Declared before the try so the finally block sees whatever CreateConnection
			// assigned, including on the early-return path.
			IPooledConnection? connection = null;
			
			try
			{
				var create_results = _connector.CreateConnection(context, connection_settings, client_authorisation, out connection);
				if (create_results.Item1 != StatusCodes.CommonOk)
				{
					context.Logger.LogWarning(create_results.Item2);
					return Task.FromResult(new LookupValuesResult(create_results.Item1, create_results.Item2));
				}
				
				var client = connection.Instance;
				context.Logger.LogInformation("Getting call site list");

				// Perform lookup
				var call_sites = client.GetCallSites();
				if (!call_sites.Success)
					return Task.FromResult(new LookupValuesResult(StatusCodes.CommonError, call_sites.ErrorMessage));
				// A null list is treated as empty, giving an OK result with no values.
				var call_site_values = (call_sites.Value ?? new List<Library.Models.CallSiteInfo>())
					.Select(call_site => 
					{
						return new LookupValue
						{
							Name = call_site.SiteName,
							Value = call_site.SiteID.ToString()
						};
					})
					.OrderBy(profile => profile.Name)
					.ToList();
				
				return Task.FromResult(new LookupValuesResult(StatusCodes.CommonOk, (IEnumerable<ILookupValue>)call_site_values));
			}
			catch (Exception exception)
			{
				context.Logger.LogWarning(exception, exception.ToString());
				return Task.FromResult(new LookupValuesResult(StatusCodes.CommonError, exception.Message));
			}
			finally
			{
				if (connection != null)
					connection.Dispose();
			}
		}
	}
}
