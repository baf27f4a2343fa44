/*
 * Provides one search type for finding users and groups through the ECM client and returns them as
 * flat nodes with no children. GetSearchTypesAsync advertises a "UserAndGroup" type with a single
 * Name field. SearchNodesAsync reads the MaxResults setting and opens a pooled connection through
 * the Connector. It then lists every member or searches by name, depending on whether a filter
 * value was supplied. Members are mapped to nodes, capped and sorted, and failures come back as
 * status results rather than exceptions.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.VelviNix.Ecm.Library;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.Actions
{
    internal class UserAndGroupSearchProvider : ISearch
    {
        /// <summary>
        /// The same key is used by SettingDefinitions and LoadSettings, so the stored value is only
        /// found if both keep this string.
        /// </summary>
        private const string MAX_RESULTS = "MaxResults";
        private readonly Connector _connector;
        public UserAndGroupSearchProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings search_settings)
        {
            // The last argument, "200", matches the fallback value that LoadSettings passes to
            // ValueAsInt32.
            search_settings.AddTextSetting(MAX_RESULTS, "Max Results", "Maximum size of search results", TextBoxValidations.NumberOnly, "200");

            return true;
        }

        private static SearchProviderSettings LoadSettings(ISettings action_settings)
        {
            SearchProviderSettings settings = new SearchProviderSettings()
            {
                MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200)
            };
            return settings;
        }

        public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings,
                        CancellationToken cancellation_token)
        {
            try
            {
                SearchType search_type = new SearchType("UserAndGroup", "User or Group", null);
                // Only EqualTo on Name is offered. SearchNodesAsync takes the first filter's value
                // whatever its field or operator.
                search_type.Fields.Add(new SearchField("Name", "Name", new FilterOperators[] { FilterOperators.EqualTo }));
                return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success,new[] { search_type }));
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return Task.FromResult(new GetSearchTypesResult(StatusCodes.Error, ex.Message));
            }
        }

        public Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connection_settings, ClientAuthorisation client_authorisation, ISettings search_settings,
            PriraTor.WebApps.Connectors.Sdk.Actions.Search.SearchQuery search_query, string parent_id, CancellationToken cancellation_token)
        {
            // Declared outside the try so that finally can dispose it. It stays null if
            // LoadSettings throws before CreateConnection assigns it.
            IPooledConnection pooled_connection = null;
            try
            {
                SearchProviderSettings settings = LoadSettings(search_settings);

                (StatusCodes status, string message) = _connector.CreateConnection(context, connection_settings, client_authorisation, out pooled_connection);

                // Any status other than Success from CreateConnection is passed back unchanged,
                // together with its message.
                if (status != StatusCodes.Success)
                {
                    context.Logger.LogWarning(message);

                    return Task.FromResult(new SearchNodesResult(status, message));
                }

                IEcmClient client = pooled_connection.Instance;

                // Only the first filter counts. No filters, a null list or a null value all become
                // "", which selects the full member list below.
                var search_text = search_query.Filters?.FirstOrDefault()?.Value ?? "";

                EcmClientResult<IList<MemberInfo>> result;

                // Both branches pass true for active_members_only.
                if (string.IsNullOrEmpty(search_text))
                {
                    context.Logger.LogInformation("Getting members list");
                    result = client.GetMembers(true);
                }
                else
                {
                    context.Logger.LogInformation($"Search for members by name: SearchText='{search_text}'");
                    result = client.FindMembersByName(search_text, true);
                }

                if (!result.Success)
                {
                    return Task.FromResult(new SearchNodesResult(StatusCodes.Error, result.ErrorMessage));
                }

                SearchNode FormatMemberInfo(MemberInfo member)
                {
                    var res = new SearchNode
                    {
                        HasChildren = false,
                        Id = member.MemberID.ToString(),
                        IsContainer = false,
                        Name = member.MemberName,
                        Properties = new Dictionary<string, string>()
                    };
                    res.Properties.Add("Id", member.MemberID.ToString());
                    res.Properties.Add("Name", member.MemberName);
                    return res;
                }
                
                // Take runs before OrderBy, so the cap keeps the first MaxResults members in the
                // order the client returned them and only sorts those. With 500 members and
                // MaxResults 200, members 1 to 200 as returned are kept and then sorted by name;
                // these are not the alphabetically first 200. A null Value is treated as no
                // members.
                var nodes = (result.Value ?? new List<MemberInfo>()).Select(FormatMemberInfo).Take(settings.MaxResults).OrderBy(member => member.Name).ToList();

                // The column keys match the Properties that FormatMemberInfo adds. Id is declared
                // as an integer, although it is stored as its string form.
                var properties = new List<NodeProperty>
                {
                    new NodeProperty("Id", "ID", NodePropertyTypes.Integer),
                    new NodeProperty("Name", "Name", NodePropertyTypes.String),
                };

                return Task.FromResult(new SearchNodesResult(StatusCodes.Success, properties, nodes));                
            }
            catch (Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());

                return Task.FromResult(new SearchNodesResult(StatusCodes.Error, ex.Message));
            }
            finally
            {
                // This runs on every return path, including the early failure returns above.
                pooled_connection?.Dispose();
            }
        }
    }
}
