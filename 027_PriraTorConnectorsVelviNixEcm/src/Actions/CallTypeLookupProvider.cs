/*
 * Supplies call types as lookup values. LookupValuesAsync opens a pooled connection through the
 * shared Connector, fetches the call types, and turns each into a name/value pair, with the
 * numeric type ID as text, sorted by type name. Failures during connection setup, an unsuccessful
 * list result, and exceptions are all returned as a result with a status code and message instead
 * of propagating. The finally block disposes the connection on every exit path.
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
	internal class CallTypeLookupProvider : ILookup
	{
		private readonly Connector _connector;

		public CallTypeLookupProvider(Connector connector)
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
			// Declared outside the try so the finally block can dispose whatever CreateConnection
			// assigned, even after an early return.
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
				context.Logger.LogInformation("Getting call type list");

				// Perform lookup
				var call_types = client.GetCallTypes();
				if (!call_types.Success)
					return Task.FromResult(new LookupValuesResult(StatusCodes.CommonError, call_types.ErrorMessage));
				// A null list counts as empty and produces an OK result with no values.
				var call_site_values = (call_types.Value ?? new List<Library.Models.CallTypeInfo>())
					.Select(call_site => 
					{
						return new LookupValue
						{
							Name = call_site.TypeName,
							Value = call_site.TypeID.ToString()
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
