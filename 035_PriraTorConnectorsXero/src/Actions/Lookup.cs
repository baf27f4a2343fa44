/*
 * Builds lookup value lists from any Xero record type. A handler fetches the records, and this
 * class turns each record into a display name and an output value. SettingDefinitions registers
 * the two format settings, and their defaults point at the handler's name and id fields.
 * LookupValuesAsync reads those settings, opens an API client, runs the handler and fills both
 * formats for each record through PropertyExtractor. Failures come back as status codes instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.Xero.Actions
{
    internal class Lookup<TLookupResult> : ILookup where TLookupResult : class, new()
    {
        private const string DISPLAY_FORMAT = "DisplayFormat";
        private const string OUTPUT_FORMAT = "OutputFormat";

        private readonly Connector _connector;
        private readonly ILookupHandler<TLookupResult> _lookupHandler;
        private readonly PropertyExtractor<TLookupResult> _propertyExtractor;

        public Lookup(Connector connector, ILookupHandler<TLookupResult> lookup_handler)
        {
            _connector = connector;
            _lookupHandler = lookup_handler;
            _propertyExtractor = new PropertyExtractor<TLookupResult>();
        }

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            // Each default is a single placeholder. With LookupCurrency, the display format
            // becomes "{Description}" and the output format becomes "{Code}".
            setting_definitions.AddTextSetting(
                key: DISPLAY_FORMAT,
                displayName: "Display Format",
                description: "Specify the format to use for the display value returned from the selected item.",
                defaultValue: "{" + _lookupHandler.NameModelField + "}");

            setting_definitions.AddTextSetting(
                key: OUTPUT_FORMAT,
                displayName: "Output Format",
                description: "Specify the format to use for the output value returned from the selected item.",
                defaultValue: "{" + _lookupHandler.IdModelField + "}");

            return true;
        }

        private LookupOptions LoadLookupOptions(IContext context, ISettings lookup_settings)
        {
            var lookup_options = new LookupOptions
            {
                DisplayFormat = lookup_settings[DISPLAY_FORMAT].Value,
                OutputFormat = lookup_settings[OUTPUT_FORMAT].Value
            };
            return lookup_options;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings lookup_settings, CancellationToken cancellation_token)
        {
            try
            {
                // If client creation fails, its status and errors are returned as they are, and
                // the handler is never called.
                var (api_result, client) = _connector.CreateApiClient(context, connection_settings, client_authorisation);
                if (api_result.Status != StatusCodes.Ok)
                    return new LookupValuesResult(api_result.Status, api_result.Errors);

                var lookup_options = LoadLookupOptions(context, lookup_settings);

                var items = await _lookupHandler.ExecuteLookupAsync(context, client).ConfigureAwait(false);

                var results = MakeLookupValues(context.Logger, items, lookup_options);
                return new LookupValuesResult(StatusCodes.Ok, results);
            }
            catch (UnauthorisedException ex)
            {
                // An UnauthorisedException asks the caller to authorise again. Any other failure,
                // including handler or formatting errors, is reported as RefreshAuthorisation with
                // the exception message.
                context.Logger.LogWarning(ex, ex.ToString());
                return new LookupValuesResult(StatusCodes.AuthorisationRequired, ex.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new LookupValuesResult(StatusCodes.RefreshAuthorisation, ex.Message);
            }
        }

        private IReadOnlyList<ILookupValue> MakeLookupValues(ILogger logger, IReadOnlyList<TLookupResult> items, LookupOptions lookup_options)
        {
            // Each item yields one LookupValue, in the same order. ToArray runs the formatting at
            // once, so extraction errors are raised inside the try block of LookupValuesAsync.
            return items.Select(field => new LookupValue
            {
                Name = ReplaceValueFormatPlaceholders(logger, lookup_options.DisplayFormat, field),
                Value = ReplaceValueFormatPlaceholders(logger, lookup_options.OutputFormat, field)
            }).ToArray();
        }

        private string ReplaceValueFormatPlaceholders(ILogger logger, string value_format, TLookupResult query_object)
        {
            // A missing format setting yields an empty result instead of passing null to
            // Regex.Replace.
            if (value_format == null)
                value_format = "";

            // Define the evaluator
            MatchEvaluator evaluator = match => _propertyExtractor.ExtractProperty(logger, query_object, match.Groups[1].Value);

            // Perform the replacement using the Regex.Replace method with the MatchEvaluator delegate
            string replaced_format = Regex.Replace(value_format, @"\{([^\}]+)\}", evaluator, RegexOptions.IgnoreCase);
            // Each {name} is replaced by that property's text. With format "{Code} -
            // {Description}", a currency with Code EUR and Description Euro becomes "EUR - Euro".
            // Text outside braces is kept, and "{}" stays as it is because the name needs at least
            // one character.
            return replaced_format;
        }
    }
}
