/*
 * Resolves a single lookup value from the ECM system. It checks the lookup settings, opens a
 * pooled connection, runs the configured query through SearchView, and formats the first returned
 * index into a display name and an output value. LoadSettings turns the raw setting strings into a
 * typed settings object, and LookupValuesAsync checks that object before any connection is made.
 * An empty search result is answered by the configured empty-result handling instead of
 * formatting. The connection is disposed in a finally block once created, and any exception is
 * logged and returned as an error result.
 */
using PriraTor.Connectors.VelviNix.Ecm.Common;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using System.Linq;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions
{
    internal class ObjectPropertyLookupProvider : ILookup
    {
        /// <summary>
        /// Choices offered by the Empty Result Handling list setting; these strings must match the
        /// cases in LoadSettings so each choice maps to its enum value.
        /// </summary>
        private static readonly string[] EMPTY_RESULT_HANDLING_OPTIONS =
        [
            RETURN_SUCCESS,
            RETURN_ERROR
        ];

        private const string LOOKUP_QUERY = "LookupQuery";
        private const string DISPLAY_VALUE_FORMAT = "DisplayValueFormat";
        private const string OUTPUT_VALUE_FORMAT = "OutputValueFormat";
        private const string EMPTY_RESULT_HANDLING = "EmptyResultHandling";
        private const string RETURN_SUCCESS = "Return Success";
        private const string RETURN_ERROR = "Return Error";

        /// <summary>
        /// Source of the pooled client connections opened for each lookup call.
        /// </summary>
        private readonly Connector _connector;

        public ObjectPropertyLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        /// <summary>
        /// Declares the four settings that LoadSettings reads back, so the keys here and there must
        /// stay identical; Return Error is the list's default choice.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(LOOKUP_QUERY, "Lookup Query", "Enter the query to find an index (i.e. \"subject/topicname/contains/Office\").", TextBoxValidations.None);
            setting_definitions.AddListSetting(EMPTY_RESULT_HANDLING, "Empty Result Handling", "Handling to use when Lookup Query returns no results.", RETURN_ERROR, EMPTY_RESULT_HANDLING_OPTIONS);
            setting_definitions.AddTextSetting(DISPLAY_VALUE_FORMAT, "Display Value Format", "Enter the format of the value to display from the lookup results using index level and field placeholders (ie. {1:parcelno}). Use URL as the field name to obtain the index URL (i.e. subject/3/1).\n\nNote: If multiple indexes exist at the specified level, only the first index will be returned.", TextBoxValidations.None);
            setting_definitions.AddTextSetting(OUTPUT_VALUE_FORMAT, "Output Value Format", "Enter the format of the value to output from the lookup results using index level and field placeholders (ie. {1:parcelno}). Use URL as the field name to obtain the index URL (i.e. subject/3/1).\n\nNote: If multiple indexes exist at the specified level, only the first index will be returned.", TextBoxValidations.None);
            return true;
        }

        /// <summary>
        /// Copies the raw setting strings into a typed object without any checks; emptiness is
        /// tested later in LookupValuesAsync.
        /// </summary>
        private static ObjectPropertyLookupProviderSettings LoadSettings(ISettings action_settings)
        {
            ObjectPropertyLookupProviderSettings settings = new ObjectPropertyLookupProviderSettings
            {
                LookupQuery = action_settings[LOOKUP_QUERY].Value,
                DisplayValueFormat = action_settings[DISPLAY_VALUE_FORMAT].Value,
                OutputValueFormat = action_settings[OUTPUT_VALUE_FORMAT].Value
            };

            var empty_result_handling = action_settings[EMPTY_RESULT_HANDLING].Value;

            // Any string other than the two known labels, including an empty one, falls back to
            // ReturnSuccess: "Return Error" gives ReturnError, while "" gives ReturnSuccess.
            settings.EmptyResultHandling = empty_result_handling switch
            {
                RETURN_SUCCESS => EmptyResultHandlingOptions.ReturnSuccess,
                RETURN_ERROR => EmptyResultHandlingOptions.ReturnError,
                _ => EmptyResultHandlingOptions.ReturnSuccess,
            };

            return settings;
        }

        public Task<WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            // Declared outside the try so the finally block can dispose it; it stays null when a
            // settings check returns before a connection is requested.
            IPooledConnection? connection = null;

            try
            {
                var settings = LoadSettings(lookup_settings);

                // The checks run in order and the first empty setting ends the call, so no
                // connection is opened for incomplete settings.
                if (string.IsNullOrEmpty(settings.LookupQuery))
                {
                    context.Logger.LogWarning("Setting 'LookupQuery' cannot be empty.");

                    return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(StatusCodes.Error, "A valid Lookup Query is required."));
                }

                if (string.IsNullOrEmpty(settings.DisplayValueFormat))
                {
                    context.Logger.LogWarning("Setting 'DisplayValueFormat' cannot be empty.");

                    return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(StatusCodes.Error, "A valid Display Value Format is required."));
                }

                if (string.IsNullOrEmpty(settings.OutputValueFormat))
                {
                    context.Logger.LogWarning("Setting 'OutputValueFormat' cannot be empty.");

                    return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(StatusCodes.Error, "A valid Output Value Format is required."));
                }

                var (creation_status, creation_error) = _connector.CreateConnection(context, connection_settings, client_authorisation, out connection);

                // On failure the connector's own status and message are passed straight back as
                // the lookup result.
                if (creation_status != StatusCodes.Success)
                {
                    context.Logger.LogWarning(creation_error);

                    return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(creation_status, creation_error));
                }

                var client = connection.Instance;

                context.Logger.LogInformation($"Lookup up index entry using query '{settings.LookupQuery}'");

                // The query is passed unchanged, in the path-like form shown in the setting help,
                // such as subject/topicname/contains/Office.
                var result = client.SearchView(settings.LookupQuery);

                // A failed search becomes an error result carrying the client's message; it is not
                // logged here.
                if (!result.Success)
                {
                    return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(StatusCodes.Error, result.ErrorMessage));
                }

                if (!result.Value.Any())
                {
                    var empty_result_handling = settings.EmptyResultHandling;

                    // With ReturnSuccess the caller receives a list holding one
                    // default-constructed LookupValue rather than an empty list; with ReturnError
                    // the call fails with a fixed message.
                    switch (empty_result_handling)
                    {
                        case EmptyResultHandlingOptions.ReturnSuccess:
                            context.Logger.LogInformation("Lookup query produced no results, returning success");

                            return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(StatusCodes.Success, new[] { new WebApps.Connectors.Sdk.Actions.Lookup.LookupValue() }));
                        case EmptyResultHandlingOptions.ReturnError:
                            context.Logger.LogInformation("Lookup query produced no results, returning error");

                            return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(StatusCodes.Error, "Lookup query produced no results."));
                    }
                }

                // Only the first search result feeds the placeholders and further matches are
                // ignored; both formats are resolved against that same entry, so Name and Value
                // describe one index.
                IndexPlaceholderReplacer replacer = new IndexPlaceholderReplacer(context.Logger, result.Value.First());

                var output = new WebApps.Connectors.Sdk.Actions.Lookup.LookupValue
                {
                    Name = replacer.ReplaceText(settings.DisplayValueFormat),
                    Value = replacer.ReplaceText(settings.OutputValueFormat)
                };

                return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(StatusCodes.Success, new[] { output }));
            }
            catch (Exception ex)
            {
                // Exceptions from reading settings, the connector, the search or placeholder
                // replacement are logged in full but reported to the caller with the message only.
                context.Logger.LogWarning(ex, ex.ToString());

                return Task.FromResult(new WebApps.Connectors.Sdk.Actions.Lookup.LookupValuesResult(StatusCodes.Error, ex.Message));
            }
            finally
            {
                // Runs on every exit path, including the early returns inside the try, and skips
                // disposal when no connection was assigned.
                connection?.Dispose();
            }
        }
    }
}
