/*
 * Runs the search action for one connector by building a REST client for each call and handing the
 * actual work to an injected ISearchHandler. SettingDefinitions adds the shared MaxResults setting
 * and then lets the handler add its own. GetSearchTypesAsync and SearchNodesAsync follow the same
 * path: read MaxResults, create the client through the connector, and return the connector's
 * status and message at once if that status is not OK. Each call builds its own in-memory database
 * property cache wrapped in a read-through cache, so nothing cached is shared between requests.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;
using PriraTor.iManageWork.RestApi;
using PriraTor.Connectors.iManageWork.Library;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;

namespace PriraTor.Connectors.iManageWork.Actions
{
    internal class SearchAction : ISearch
    {
        private readonly Connector _connector;
        private readonly ISearchHandler _searchHandler;

        /// <summary>
        /// Setting key written in SettingDefinitions and read in LoadSearchSettings; both must use
        /// this same constant.
        /// </summary>
        private const string MAX_RESULTS = "MaxResults";

        public SearchAction(Connector connector, ISearchHandler search_handler)
        {
            _connector = connector;
            _searchHandler = search_handler;
        }

        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            // The default "200" matches the 200 passed to ValueAsInt32 in LoadSearchSettings, so
            // keep the two in step if the default changes.
            search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Specify the maximum number of results that search can return", TextBoxValidations.Numeric, "200");

            // Handler settings go into the same collection after MaxResults, so their keys must
            // not reuse "MaxResults".
            _searchHandler.AppendSettingDefinitions(search_settings);

            return true;
        }

        private SearchSettings LoadSearchSettings(ISettings action_settings)
        {
            return new SearchSettings
            {
                MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200)
            };
        }

        /// <summary>
        /// Matching ignores case because the input is upper-cased first, so "docnumber" gives
        /// DocumentNumber. Any name not listed, such as "Title", falls back to Description. A null
        /// field throws NullReferenceException at ToUpper.
        /// </summary>
        public static ProfileSearchFields GetProfileSearchField(string field)
        {
            switch (field.ToUpper())
            {
                case "NAME":
                    return ProfileSearchFields.Name;
                case "DESCRIPTION":
                    return ProfileSearchFields.Description;
                case "CUSTOMPROPERTY1":
                    return ProfileSearchFields.CustomProperty1;
                case "CUSTOMPROPERTY2":
                    return ProfileSearchFields.CustomProperty2;
                case "DOCNUMBER":
                    return ProfileSearchFields.DocumentNumber;
                case "OBJECTID":
                    return ProfileSearchFields.ObjectId;
                default:
                    return ProfileSearchFields.Description;
            }
        }

        /// <summary>
        /// Adds wildcards by operator: for "abc", Contains gives "*abc*", StartsWith "abc*" and
        /// EndsWith "*abc". Equals gives "abc", or "\"abc\"" when exact_phrase_match is true. Any
        /// other operator returns the text unchanged, and exact_phrase_match only affects Equals.
        /// </summary>
        public static string ApplyOperators(FilterOperators filter, string exp, bool exact_phrase_match)
        {
            switch (filter)
            {
                case FilterOperators.Contains:
                    return $"*{exp}*";
                case FilterOperators.StartsWith:
                    return $"{exp}*";
                case FilterOperators.EndsWith:
                    return $"*{exp}";
                case FilterOperators.Equals:
                    var equal_sb = new StringBuilder(exp);

                    if (exact_phrase_match)
                    {
                        equal_sb.Insert(0, '"');
                        equal_sb.Append('"');
                    }

                    return equal_sb.ToString();
            }

            return exp;
        }

        public async Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, CancellationToken cancellation_token)
        {
            var search_settings_ = LoadSearchSettings(search_settings);

            // MaxResults is passed to client creation, and the client comes back through an out
            // parameter that is only used after an OK status.
            var status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out var client, out var message, search_settings_.MaxResults);

            if (status_code != StatusCodes.OK)
                return new GetSearchTypesResult(status_code, message);

            var settings_cache = new InMemoryDatabasePropertyCache(client.GetConnectionInfo());

            // The handler gets only this read-through wrapper, which is built from the logger, the
            // client and the new in-memory cache.
            var cached_settings = new ReadThroughDatabasePropertyCache(context.Logger, client, settings_cache);

            // This method has no try block, so exceptions from client creation or the handler
            // reach the caller instead of becoming a status code.
            var search_result = await _searchHandler.GetSearchTypesAsync(context, cached_settings, search_settings, cancellation_token).ConfigureAwait(false);

            return search_result;
        }

        public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings, SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            try
            {
                var search_settings_ = LoadSearchSettings(search_settings);

                var status_code = _connector.CreateClient(context, connection_settings, client_authorisation, out var client, out var message, search_settings_.MaxResults);

                if (status_code != StatusCodes.OK)
                    return new SearchNodesResult(status_code, message);

                // The handler returns either nodes or a ready-made error result. When an error is
                // present it is returned as-is and no display properties are fetched.
                var (search_nodes, search_error) = await _searchHandler.Search(context, client, search_settings, search_settings_.MaxResults, search_query, cancellation_token).ConfigureAwait(false);

                if (search_error != null)
                    return search_error;

                // The cache is built only after a successful search, so a failed search never
                // triggers a property lookup.
                var settings_cache = new InMemoryDatabasePropertyCache(client.GetConnectionInfo());

                var cached_settings = new ReadThroughDatabasePropertyCache(context.Logger, client, settings_cache);

                var display_properties = await _searchHandler.GetDisplayPropertiesAsync(cached_settings, cancellation_token).ConfigureAwait(false);

                return new SearchNodesResult(StatusCodes.OK, display_properties, search_nodes);

            }
            catch (ApiException ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new SearchNodesResult(ex.GetServiceStatusCode(), ex.Message);
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new SearchNodesResult(StatusCodes.InternalServerError, ex.Message);
            }
        }
    }
}
