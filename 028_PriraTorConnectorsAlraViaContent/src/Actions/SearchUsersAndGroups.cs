/*
 * Lets callers search content server members as either users or groups. SettingDefinitions
 * registers two checkboxes, and GetSearchTypesAsync reads them back to decide which search types
 * to offer. Each offered type gets the same four text fields. SearchNodesAsync maps the chosen
 * type and the filter values onto one SearchMember2Async call, then turns each returned member
 * into a SearchNode. Those nodes carry a property set whose keys line up with
 * GetDisplayProperties.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Actions;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using global::AlraVia.ContentServer.Rest.Api.Models.Base;
using Microsoft.Extensions.Logging;

internal class SearchUsersAndGroups : ISearch
{
    /// <summary>
    /// Kept only to build a content server client from the connection settings at the start of each
    /// search.
    /// </summary>
    private readonly Connector _connector;
    
    public SearchUsersAndGroups(Connector connector)
    {
        _connector = connector ?? throw new ArgumentNullException(nameof(connector));
    }

    /// <summary>
    /// Both checkboxes are on by default, and their keys are the constants at the end of the class.
    /// Returning true is the only outcome.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        settingDefinitions.AddCheckBoxSetting(SearchGroups, "Search for Groups", "Allow searching for groups.", "true", "false", true);
        settingDefinitions.AddCheckBoxSetting(SearchUsers, "Search for Users", "Allow searching for users.", "true", "false", true);

        return true;
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, 
        ISettings searchSettings, CancellationToken cancellationToken)
    {
        // Users is added before Groups when both are enabled, so the result lists them in that
        // order.
        var types = new List<SearchType>();

        if (searchSettings[SearchUsers].Checked)
        {
            var userSearchType = new SearchType(SearchTypeIds.Users, "Users", MakeSearchFields());
            types.Add(userSearchType);
        }

        if (searchSettings[SearchGroups].Checked)
        {
            var groupSearchType = new SearchType(SearchTypeIds.Groups, "Groups", MakeSearchFields());
            types.Add(groupSearchType);
        }

        // Unchecking both settings leaves the list empty, which yields a Fail result with a logged
        // warning rather than an empty success.
        if (types.Any())
        {
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, types));
        }

        context.Logger.LogWarning("No search types are enabled.");
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Fail, "No search types are enabled."));

        // Builds a new list on each call, so the users type and the groups type do not share one
        // field collection. Every field allows only the Contains operator.
        IEnumerable<SearchField> MakeSearchFields()
        {
            var searchFields = new List<SearchField>();
            searchFields.Add(new SearchField(SearchFieldIds.FullName, "Full Name", new[] { FilterOperators.Contains }));
            searchFields.Add(new SearchField(SearchFieldIds.FirstName, "First Name", new[] { FilterOperators.Contains }));
            searchFields.Add(new SearchField(SearchFieldIds.LastName, "Last Name", new[] { FilterOperators.Contains }));
            searchFields.Add(new SearchField(SearchFieldIds.EmailAddress, "Email Address", new[] { FilterOperators.Contains }));
            
            return searchFields;
        }
    }

    public async Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, 
        SearchQuery searchQuery, string? parentId, CancellationToken cancellationToken)
    {
        try
        {
            // Client creation is checked before the query is examined, so a bad connection returns
            // that failure even for an unsupported type or field.
            var (result, contentServerClient) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
            if (result.Status != StatusCodes.Success)
            {
                return result.AsType<SearchNodesResult>();
            }

            // An unknown type id throws here. The catch below turns it into a Fail result carrying
            // the exception message.
            var memberType = searchQuery.TypeId switch
            {
                SearchTypeIds.Users => MemberSearchTypes.User,
                SearchTypeIds.Groups => MemberSearchTypes.Group,
                _ => throw new NotSupportedException($"Search type '{searchQuery.TypeId}' is not supported")
            };

            string? fullName = null;
            string? firstName = null;
            string? lastName = null;
            string? emailAddress = null;
            
            // Each field id keeps only its last value. For example, FullName filters "ann" then
            // "bob" end with fullName = "bob". Fields without a filter stay null. The first
            // unsupported field returns Fail before any server call is made.
            foreach (var filter in searchQuery.Filters)
            {
                context.Logger.LogInformation("Adding filter '{FieldId}' equals '{Value}'", filter.FieldId, filter.Value);
                
                switch (filter.FieldId)
                {
                    case SearchFieldIds.FullName:
                        fullName = filter.Value;
                        break;
                    case SearchFieldIds.FirstName:
                        firstName = filter.Value;
                        break;
                    case SearchFieldIds.LastName:
                        lastName = filter.Value;
                        break;
                    case SearchFieldIds.EmailAddress:
                        emailAddress = filter.Value;
                        break;
                    default:
                        context.Logger.LogWarning("Search field '{FieldId}' is not supported", filter.FieldId);
                        return new SearchNodesResult(StatusCodes.Fail, $"Search field '{filter.FieldId}' is not supported.");
                }
            }

            context.Logger.LogInformation("Searching members for type {SearchType}", memberType);
            
            // The member type enum is cast to int? to supply the type parameter. All four name and
            // email values are passed every time, null or not.
            var membersResult = await contentServerClient.SearchMember2Async(where_type: (int?)memberType, where_business_email: emailAddress, 
                where_first_name: firstName, where_last_name: lastName,
                where_name: fullName, cancellation_token: cancellationToken)
                .ConfigureAwait(false);

            // A failed server call is converted to a SearchNodesResult with ToActionResult instead
            // of throwing.
            if (!membersResult.Success)
            {
                return membersResult.ToActionResult<SearchNodesResult>();
            }

            var displayProperties = GetDisplayProperties();
            // The null-forgiving operator relies on Value being set whenever Success is true.
            var searchNodes = membersResult.Value!.Results.Select(ConvertMemberInfoToSearchNode).ToList();
            
            return new SearchNodesResult(StatusCodes.Success, displayProperties, searchNodes);

        }
        catch (Exception e)
        {
            // Logs the full exception text as a warning and returns only the message to the
            // caller, so no exception leaves this method.
            context.Logger.LogWarning(e, e.ToString());
            return new SearchNodesResult(StatusCodes.Fail, e.Message);

        }
    }

    /// <summary>
    /// These ids must match the dictionary keys built in ConvertMemberInfoToSearchNode, or the
    /// displayed columns would not find their values.
    /// </summary>
    private static IEnumerable<NodeProperty> GetDisplayProperties()
    {
        return new List<NodeProperty>()    
        {
            new NodeProperty(id: "Id", displayName: "Id", type: NodePropertyTypes.Tag),
            new NodeProperty(id: "GroupId", displayName: "GroupId", type: NodePropertyTypes.Tag),
            new NodeProperty(id: "UserName", displayName: "User Name", type: NodePropertyTypes.Text),
            new NodeProperty(id: "FirstName", displayName: "First Name", type: NodePropertyTypes.Text),
            new NodeProperty(id: "LastName", displayName: "Last Name", type: NodePropertyTypes.Text),
            new NodeProperty(id: "Department", displayName: "Department", type: NodePropertyTypes.Text),
            new NodeProperty(id: "Email", displayName: "Email", type: NodePropertyTypes.Text)
        };
    }
    
    /// <summary>
    /// A member counts as a container only when its Type equals the Group enum value, so groups are
    /// containers and users are not. Department is filled from OfficeLocation.
    /// </summary>
    private static SearchNode ConvertMemberInfoToSearchNode(MembersV2ResultMembersSearch member)
    {
        var properties = member.Data.Properties;

        return new SearchNode()
        {
            Id = properties.Id.ToString(),
            IsContainer = properties.Type == (int)MemberSearchTypes.Group,
            Name = properties.Name,
            Properties = new Dictionary<string, string>()
            {
                { "Id", properties.Id.ToString() },
                { "GroupId", properties.GroupId.ToString() },
                { "UserName", properties.Name },
                { "FirstName", properties.FirstName },
                { "LastName", properties.LastName },
                { "Department", properties.OfficeLocation },
                { "Email", properties.BusinessEmail }
            }
        };
    }
    

    /// <summary>
    /// These ids serve both as the field definitions offered in GetSearchTypesAsync and as the
    /// switch cases that read filters in SearchNodesAsync.
    /// </summary>
    private static class SearchFieldIds
    {
        public const string FullName = "FullName";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string EmailAddress = "EmailAddress";
    }

    /// <summary>
    /// Used both as the ids of the offered search types and for matching searchQuery.TypeId.
    /// </summary>
    private static class SearchTypeIds
    {
        public const string Users = "Users";
        public const string Groups = "Groups";
    }
    
    /// <summary>
    /// Setting keys shared by SettingDefinitions and the checks in GetSearchTypesAsync.
    /// </summary>
    private const string SearchGroups = "SearchGroups";
    private const string SearchUsers = "SearchUsers";
}
