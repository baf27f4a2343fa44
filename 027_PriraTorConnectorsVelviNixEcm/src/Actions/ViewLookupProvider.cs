/*
 * Supplies lookup values that list the ECM views, optionally showing each view's internal name.
 * LookupValuesAsync reads the DisplayIds checkbox, opens a pooled connection through the Connector
 * and fetches the views with GetViews(true). Each view becomes a LookupValue whose Value is the
 * view name and whose Name is the display name. The results are sorted by the final display text.
 * Failures come back as status results rather than exceptions, and the connection is disposed in
 * finally.
 */
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions
{
    internal class ViewLookupProvider : ILookup
    {
        private const string DISPLAY_IDS = "DisplayIds";

        private readonly Connector _connector;

        public ViewLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // DISPLAY_IDS is also the key that LoadSettings reads through Checked, so both must
            // stay the same.
            setting_definitions.AddCheckBoxSetting(DISPLAY_IDS, "Display Ids", "Include view id in description.", "false","true");
            return true;
        }

        private static ViewLookupProviderSettings LoadSettings(ISettings action_settings)
        {
            ViewLookupProviderSettings settings = new ViewLookupProviderSettings()
            {
                DisplayIds = action_settings[DISPLAY_IDS].Checked
            };
            return settings;
        }

        public Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation,
            ISettings lookup_settings, CancellationToken cancellation_token)
        {
            // Declared before the try so that finally can dispose it whichever path returns.
            IPooledConnection pooled_connection = null;
            try
            {
                ViewLookupProviderSettings settings = LoadSettings(lookup_settings);
                (StatusCodes status, string message) = _connector.CreateConnection(context, connection_settings, client_authorisation, out pooled_connection);

                // A non-success status from CreateConnection is returned as it is, after being
                // logged.
                if (status != StatusCodes.Success)
                {
                    context.Logger.LogWarning(message);

                    return Task.FromResult(new LookupValuesResult(status, message));
                }

                IEcmClient client = pooled_connection.Instance;

                context.Logger.LogInformation("Getting views list");
                var result = client.GetViews(true);

                if (!result.Success)
                {
                    return Task.FromResult(new LookupValuesResult(StatusCodes.Error, result.ErrorMessage));
                }

                // Uses settings from the enclosing method. With DisplayIds checked, a view with
                // DisplayName "Invoices" and ViewName "INV" gives Name "Invoices [INV]" and Value
                // "INV". Unchecked, Name is just "Invoices".
                LookupValue ToLookupValue(ViewLevelInfo view)
                {
                    var res = new LookupValue
                    {
                        Name = view.DisplayName,
                        Value = view.ViewName
                    };
                    if (settings.DisplayIds)
                    {
                        res.Name += " [" + view.ViewName + "]";
                    }
                    return res;
                }
                
                // Sorting runs after the suffix is added, so it orders by the text users see. A
                // null Value gives an empty list.
                var views = (result.Value ?? new List<ViewLevelInfo>()).Select(ToLookupValue).OrderBy(view => view.Name).ToList();

                return Task.FromResult(new LookupValuesResult(StatusCodes.Success, views));
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());

                return Task.FromResult(new LookupValuesResult(StatusCodes.Error, ex.Message));
            }
            finally
            {
                pooled_connection?.Dispose();
            }
        }
    }
}
