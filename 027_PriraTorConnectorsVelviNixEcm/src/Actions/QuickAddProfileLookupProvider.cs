/*
 * Lists the quick add profiles on the ECM system as lookup values, each named by the profile name
 * with its Id as the value. It needs no settings of its own and opens a pooled connection per
 * call. That connection is disposed in a finally block whatever the outcome. Failures from the
 * connector or the client call, and any exception, become error results.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions
{
    internal class QuickAddProfileLookupProvider : ILookup
    {
        private readonly Connector _connector;

        public QuickAddProfileLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// No lookup-specific settings are declared; the connection settings alone drive the call.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            return true;
        }

        public Task<LookupValuesResult> LookupValuesAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings lookup_settings,
            CancellationToken cancellation_token)
        {
            // Held outside the try so finally can dispose it even when an exception is thrown
            // after creation.
            IPooledConnection? connection = null;

            try
            {
                var (creation_status, creation_error) = _connector
                    .CreateConnection(context, connection_settings, client_authorisation, out connection);

                if (creation_status != StatusCodes.Success)
                {
                    context.Logger.LogWarning(creation_error);
                    return Task.FromResult(new LookupValuesResult(creation_status, creation_error));
                }

                var client = connection.Instance;

                context.Logger.LogInformation("Getting quick add profiles list");
                var result = client.GetQuickAddProfiles();

                if (!result.Success)
                {
                    return Task.FromResult(
                        new LookupValuesResult(StatusCodes.Error, result.ErrorMessage));
                }

                // A null profile list is treated as empty, giving a successful empty lookup;
                // ordering happens after projection, so it sorts on the Name copied from each
                // profile.
                var list = (result.Value ?? [])
                    .Select(profile => new LookupValue
                    {
                        Name = profile.Name,
                        Value = profile.Id.ToString()
                    })
                    .OrderBy(profile => profile.Name)
                    .ToList();

                return Task.FromResult(
                    new LookupValuesResult(StatusCodes.Success, list));
            }
            catch (Exception ex)
            {
                // The full exception is logged, while only its message reaches the caller.
                context.Logger.LogWarning(ex, ex.ToString());
                return Task.FromResult(
                    new LookupValuesResult(StatusCodes.Error, ex.Message));
            }
            finally
            {
                connection?.Dispose();
            }
        }
    }
}
