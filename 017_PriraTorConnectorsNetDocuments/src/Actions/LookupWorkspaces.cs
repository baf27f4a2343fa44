/*
 * Looks up a single workspace in a cabinet by two custom attribute values and returns it as a
 * lookup value. The three text settings registered in SettingDefinitions are read back by
 * LoadSettings at the start of LookupValuesAsync. That method then builds a client through the
 * connector, requires a cabinet, and runs the query. A not-found reply becomes an empty successful
 * list, and other failures keep their status and message. Any exception is logged and reported as
 * InternalServerError.
 */
using PriraTor.Connectors.NetDocuments.ApiClients;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.NetDocuments.Actions;

internal class LookupWorkspaces : ILookup
{
    private readonly Connector _connector;

    /// <summary>
    /// These keys are shared by SettingDefinitions and LoadSettings, so renaming one side alone
    /// makes the settings indexer look up a key that was never defined.
    /// </summary>
    const string ROOT_CABINET = "RootCabinet";
    const string CUSTOM1 = "Custom1";
    const string CUSTOM2 = "Custom2";

    public LookupWorkspaces(Connector connector)
    {
        _connector = connector;
    }

    public bool SettingDefinitions(IContext context, ISettings lookup_settings)
    {
        lookup_settings.AddTextSetting(ROOT_CABINET, "Cabinet", "Select the Cabinet to search for Custom Attributes", TextBoxValidations.None, "");
        lookup_settings.AddTextSetting(CUSTOM1, "Custom 1", "The Custom 1.", TextBoxValidations.None, "");
        lookup_settings.AddTextSetting(CUSTOM2, "Custom 2", "The Custom 2.", TextBoxValidations.None, "");

        return true;
    }

    /// <summary>
    /// Custom1 and Custom2 are not checked here, so empty values go to the query unchanged.
    /// </summary>
    static LookupWorkspacesSettings LoadSettings(ISettings action_settings) =>
        new()
        {
            RootCabinet = action_settings[ROOT_CABINET].Value,
            Custom1 = action_settings[CUSTOM1].Value,
            Custom2 = action_settings[CUSTOM2].Value
        };

    public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
    {
        try
        {
            var settings = LoadSettings(lookup_settings);
            var status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out var client, out var error_message);
            if (status_code != StatusCodes.OK)
            {
                return new LookupValuesResult(status_code, error_message);
            }
            // The cabinet check comes after client creation, so a client failure is reported ahead
            // of a missing cabinet.
            if (string.IsNullOrEmpty(settings.RootCabinet))
            {
                return new LookupValuesResult(StatusCodes.InternalServerError, "A valid Cabinet ID is required to perform this operation");
            }

            var result = await client.WorkspaceByCustomsGetAsync(settings.RootCabinet, settings.Custom1, settings.Custom2, cancellation_token).ConfigureAwait(false);
            if (!result.Success)
            {
                // NotFound is treated as "no match" rather than an error, so the caller gets OK
                // with no values.
                if (result.Status == ResultStatus.NotFound)
                {
                    return new LookupValuesResult(StatusCodes.OK, Array.Empty<ILookupValue>());
                }
                return new LookupValuesResult(result.ToStatusCode(), result.ErrorMessage);
            }

            var ws_model = result.Value;
            if (ws_model != null)
            {
                // If Attributes is null, both Name and Value end up null, but the result is still
                // a one-item OK list.
                var lookup_value = new LookupValue { Name = ws_model.Attributes?.Name, Value = ws_model.Attributes?.Id };
                return new LookupValuesResult(StatusCodes.OK, [lookup_value]);
            }
            
            // A successful reply with a null value also yields OK with an empty list.
            return new LookupValuesResult(StatusCodes.OK, Enumerable.Empty<LookupValue>());
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return new LookupValuesResult(StatusCodes.InternalServerError, ex.Message);
        }
    }
}
