/*
 * Returns user records from the financials system as name/value lookup pairs. SettingDefinitions
 * declares an optional search expression, name and value templates with placeholder defaults, and
 * a result limit. LookupValuesAsync creates a client and reads the settings through LoadSettings.
 * It then runs the search in ExecuteUserLookupAsync, which parses the expression and maps it to
 * user search criteria, and formats each returned user with GenerateLookupValues. All matching
 * users are fetched into memory before the limit is applied. Failures are logged and returned as
 * ActionError results, and the client is disposed once the call finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.VelviNix.Financials.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using PriraTor.WebApps.Connectors.Search.Parsing;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis.Search.SearchFields;
using VelviNix.FinancialsApis;

namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    internal class LookupUsers : ILookup
    {
        #region "properties"

        /// <summary>
        /// Setting keys shared by SettingDefinitions and LoadSettings. The default formats below
        /// are placeholder templates filled from each user record: the name joins given and family
        /// name with a space, and the value is the user id.
        /// </summary>
        private const string LOOKUP_EXPRESSION = "LookupExpression";
        private const string NAME_FORMAT = "NameFormat";
        private const string VALUE_FORMAT = "ValueFormat";
        private const string RESULTS_LIMIT = "ResultsLimit";
        private const string DEFAULT_NAME_FORMAT = "{GivenName} {FamilyName}";
        private const string DEFAULT_VALUE_FORMAT = "{UserId}";

        #endregion
        #region "fields"

        private readonly Connector _connector;
        /// <summary>
        /// Turns the generic search tree produced by _searchParser into UserSearchFields criteria,
        /// using the field mapping in UserSearchElementFieldMapper.
        /// </summary>
        private readonly SearchElementMapper<UserSearchFields> _searchElementMapper = new SearchElementMapper<UserSearchFields>(new UserSearchElementFieldMapper());
        private readonly SearchParser _searchParser = new SearchParser();

        #endregion
        #region "constructors"

        /// <summary>
        /// Fails fast on a null connector, because every lookup needs it to create a client.
        /// </summary>
        public LookupUsers(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        #endregion
        #region "methods"

        public bool SettingDefinitions(IContext context, ISettings setting_definitions)
        {
            setting_definitions.AddTextSetting(
                LOOKUP_EXPRESSION,
                "Lookup Expression",
                "Perform the lookup using the expression's criteria.");

            setting_definitions.AddTextSetting(
                NAME_FORMAT,
                "Name Format",
                "Format the Lookup Name",
                defaultValue: DEFAULT_NAME_FORMAT);

            setting_definitions.AddTextSetting(
                VALUE_FORMAT,
                "Value Format",
                "Format the Lookup Value",
                defaultValue: DEFAULT_VALUE_FORMAT);

            // Checked as an unsigned integer. Zero means no limit is applied after the search; the
            // limit never reduces what the search itself fetches.
            setting_definitions.AddTextSetting(
                RESULTS_LIMIT,
                "Results Limit",
                "Specify the maximum number of results that search can return. Leave set to 0 for unlimited.",
                TextBoxValidations.UnsignedInteger,
                "0");

            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(
            IContext context,
            ISettings connection_settings,
            ClientAuthorisation client_authorisation,
            ISettings lookup_settings,
            CancellationToken cancellation_token)
        {
            // Declared outside the try so the finally block can dispose it; it stays null if
            // CreateClient throws.
            IFinancialsClient client = null;

            try
            {
                var client_result = _connector.CreateClient(context, connection_settings, out client);

                if (client_result.Status != StatusCodes.Success)
                {
                    return new LookupValuesResult(client_result.Status, client_result.Errors);
                }

                // Load Settings

                var settings = LoadSettings(lookup_settings);

                // Call API.
                IReadOnlyList<IUserDetails> searchResults;

                // This inner catch reports a search failure before the empty-result and formatting
                // steps, returning the same kind of result as the outer catch.
                try
                {
                    searchResults = await ExecuteUserLookupAsync(context, client, settings).ConfigureAwait(false);
                    context.Logger.LogInformation($"{searchResults.Count} results found");
                }
                catch (Exception ex)
                {
                    context.Logger.LogWarning(ex, ex.ToString());
                    return new LookupValuesResult(StatusCodes.ActionError, ex.Message);
                }

                // An empty search gives Success with no values, not an error.
                if (searchResults.Count == 0)
                {
                    context.Logger.LogInformation("No items to return");
                    return new LookupValuesResult(StatusCodes.Success, Enumerable.Empty<ILookupValue>());
                }

                // Generate the result

                if (settings.ResultsLimit > 0)
                {
                    // Example: 120 users with limit 50 gives a count of 50; 12 users with limit 50
                    // gives 12. The same figure appears in the log.
                    var count = Math.Min(searchResults.Count, settings.ResultsLimit);

                    var limit_lookup_values = GenerateLookupValues(
                        searchResults.Take(count).ToList(),
                        settings.NameFormat,
                        settings.ValueFormat);

                    context.Logger.LogInformation($"Returning {count} items");
                    return new LookupValuesResult(StatusCodes.Success, limit_lookup_values);
                }

                // Reached when the limit is not positive, returning every fetched user.
                var lookup_values = GenerateLookupValues(
                    searchResults,
                    settings.NameFormat,
                    settings.ValueFormat);

                context.Logger.LogInformation("Returning all items");
                return new LookupValuesResult(StatusCodes.Success, lookup_values);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new LookupValuesResult(StatusCodes.ActionError, ex.Message);
            }
            finally
            {
                if (client is IDisposable disposableClient)
                {
                    disposableClient.Dispose();
                }
            }
        }

        /// <summary>
        /// Copies the four settings into a LookupSettings object; ResultsLimit is read through
        /// ValueAsInt32 with 0 passed as its default.
        /// </summary>
        private static LookupSettings LoadSettings(ISettings action_settings)
        {
            var lookup_settings = new LookupSettings
            {
                LookupExpression = action_settings[LOOKUP_EXPRESSION].Value,
                NameFormat = action_settings[NAME_FORMAT].Value,
                ValueFormat = action_settings[VALUE_FORMAT].Value,
                ResultsLimit = action_settings[RESULTS_LIMIT].ValueAsInt32(0)
            };

            return lookup_settings;
        }

        /// <summary>
        /// This is an iterator, so names and values are produced only when the caller enumerates
        /// the result, after LookupValuesAsync has returned. One replacer is reused, with Record
        /// swapped before each pair is formatted. RecordCount is the number of items passed in,
        /// after the limit.
        /// </summary>
        private static IEnumerable<ILookupValue> GenerateLookupValues(IReadOnlyList<IUserDetails> selected_items, string name_format, string value_format)
        {
            var placeholder_replacer = new RecordPlaceholderReplacer
            {
                RecordCount = selected_items.Count()
            };

            foreach (IUserDetails selected_item in selected_items)
            {
                placeholder_replacer.Record = selected_item;

                var lookup_name = placeholder_replacer.Replace(name_format);
                var lookup_value = placeholder_replacer.Replace(value_format);

                yield return new LookupValue()
                {
                    Name = lookup_name,
                    Value = lookup_value
                };
            }
        }

        /// <summary>
        /// Leaves the criteria null when no expression is set; otherwise the text is parsed and
        /// mapped, and a parse or mapping exception goes to the inner catch in LookupValuesAsync.
        /// </summary>
        private async Task<IReadOnlyList<IUserDetails>> ExecuteUserLookupAsync(
            IContext context,
            IFinancialsClient client,
            LookupSettings lookup_settings)
        {
            global::VelviNix.FinancialsApis.Search.ISearchElement<UserSearchFields> search_criteria = null;
            if (!string.IsNullOrEmpty(lookup_settings.LookupExpression))
            {
                ISearchElement search_element = _searchParser.Parse(lookup_settings.LookupExpression);
                search_criteria = _searchElementMapper.Map(search_element);
            }

            // ToListAsync enumerates the whole search result before returning, so a broad
            // expression loads every matching user regardless of ResultsLimit.
            var items = await client.SearchUserListAsync(search_criteria).ToListAsync().ConfigureAwait(false);
            return items;
        }

        #endregion
    }
}
