/*
 * Offers a search over the users, groups, or both, of a SharePoint site. SettingDefinitions
 * declares four search settings: search type, site url, user group and max results.
 * GetSearchTypesAsync turns the chosen search type into a single search type with one Equals
 * filter on Name. SearchNodesAsync opens a connection through the Connector and resolves the site
 * url. It then runs a PeopleSearcher set up for that type and maps each MemberInfo to a leaf
 * SearchNode. Failures come back as result objects carrying a status code, not as exceptions.
 */
using PriraTor.Connectors.SharePointOnline.Client;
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

namespace PriraTor.Connectors.SharePointOnline.Actions;

/// <summary>
/// Search action provider that can be used to lookup Users and Owners within a site.
/// </summary>
/// <param name="connectionManager"><see cref="Connector"/> Instance</param>
internal class UserAndGroupSearchProvider(Connector connectionManager) : ISearch
{
    /// <summary>
    /// nameof makes each setting key equal to its identifier text; for example, SearchType is
    /// "SearchType".
    /// </summary>
    const string SearchType = nameof(SearchType);
    const string SiteUrl = nameof(SiteUrl);
    const string MaxResults = nameof(MaxResults);
    const string UserGroup = nameof(UserGroup);
    /// <summary>
    /// These three strings serve as the list options, the search type id and display name, and the
    /// case labels in SearchNodesAsync, so they must stay identical in all three places.
    /// </summary>
    const string Groups = "Groups";
    const string Users = "Users";
    const string UsersAndGroups = "Users and Groups";
    readonly Connector _connectionManager = connectionManager;

    readonly string[] _searchTypes = [Groups, Users, UsersAndGroups];

    ///<inheritdoc/>
    public bool SettingDefinitions(
        IContext context,
        ISettings searchSettings)
    {
        // The list defaults to "Users and Groups", so a fresh configuration searches both kinds of
        // member.
        searchSettings.AddListSetting(
            SearchType,
            "Search Type",
            "The type of objects to search for",
            UsersAndGroups,
            _searchTypes);

        searchSettings.AddTextSetting(
            SiteUrl,
            "Site Url",
            "The site or library url to search in",
            TextBoxValidations.NotRequired);

        searchSettings.AddTextSetting(
            UserGroup,
            "User Group",
            "Use this to limit the Person lookup to people within the specified group, or leave blank to lookup all users",
            TextBoxValidations.NotRequired);

        // The default is stored as text; SearchNodesAsync reads it with ValueAsInt32 and passes
        // 200 as the fallback.
        searchSettings.AddTextSetting(
            key: MaxResults,
            "Max Results",
            "Specify the maximum number of results that search can return",
            TextBoxValidations.Numeric,
            defaultValue: "200");

        return true;
    }

    ///<inheritdoc/>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(
        IContext context, 
        ISettings connectionSettings, 
        ClientAuthorisation clientAuthorisation,
        ISettings searchSettings,
        CancellationToken cancellationToken)
    {
        try
        {
            // A missing setting gives null here, which fails the pattern below and ends in the
            // BadRequest branch.
            var currentSearchType = searchSettings[SearchType]?.Value;

            // The constant pattern uses exact, case-sensitive string equality, so "users" would be
            // rejected.
            if (currentSearchType is UsersAndGroups or Users or Groups)
            {
                // Both the id and the display name are the setting value. SearchNodesAsync later
                // receives that id as searchQuery.TypeId and switches on it.
                var userSearchType = new SearchType(
                    currentSearchType,
                    currentSearchType,
                    [
                        new SearchField(
                            id: "Name",
                            displayName: "Name",
                            operators: [FilterOperators.Equals],
                            hint: string.Empty)
                    ]);

                return Task.FromResult(
                    new GetSearchTypesResult(
                        StatusCodes.OK,
                        [userSearchType]));
            }
            else
            {
                context.Logger.LogWarning("Invalid search type '{SearchType}'", currentSearchType);
                return Task.FromResult(new GetSearchTypesResult(StatusCodes.BadRequest, $"Invalid search type '{currentSearchType}'"));
            }
        }
        catch (Exception ex)
        {
            // Any unexpected error is logged in full and reported as BadRequest with only its
            // message.
            context.Logger.LogWarning(ex, ex.ToString());
            return Task.FromResult(new GetSearchTypesResult(StatusCodes.BadRequest, ex.Message));
        }
    }

    /// <summary>
    /// Gets a value to use for the parentId if not specified.
    /// If not explicitly provided, this will return the site url in the search settings if supplied, or the site url for the connection.
    /// </summary>
    /// <returns>A site url that should be used if no parentId was specified.</returns>
    static string? GetRootNodeIdIfBlank(
        IContext context,
        SharePointClient client, 
        ISettings searchSettings,
        string? nodeId)
    {
        // Precedence is: an explicit nodeId, then the SiteUrl search setting, then the
        // connection's own site url. For example, a null parentId with a blank SiteUrl setting
        // resolves to client.SiteUrl.
        if (string.IsNullOrEmpty(nodeId))
        {
            if (!string.IsNullOrEmpty(searchSettings[SiteUrl].Value))
            {
                context.Logger.LogInformation("Using browse site url as parent id");
                nodeId = searchSettings[SiteUrl].Value;
            }
            else
            {
                context.Logger.LogInformation("Using connection site url as node id");
                nodeId = client.SiteUrl;
            }
        }

        return nodeId;
    }

    ///<inheritdoc/>
    public Task<SearchNodesResult> SearchNodesAsync(
        IContext context,
        ISettings connectionSettings, 
        ClientAuthorisation clientAuthorisation, 
        ISettings searchSettings,
         SearchQuery searchQuery,
        string? parentId,
        CancellationToken cancellationToken)
    {
        try
        {
            // A non-OK status returns the error at once, before the client is used.
            var (status, client, error) = _connectionManager.CreateConnection(context, connectionSettings, clientAuthorisation);

            if (status != StatusCodes.OK)
                return Task.FromResult(new SearchNodesResult(status, error));

            // From here on, parentId always holds a site url whenever the setting or the client
            // supplies one.
            parentId = GetRootNodeIdIfBlank(context, client, searchSettings, parentId);

            // The group name goes to CreatePeopleSearcher as parentGroup for every search type.
            var userSearchGroup = searchSettings[UserGroup].Value;
            var maxResults = searchSettings[MaxResults].ValueAsInt32(200);

            // TypeId is the id produced by GetSearchTypesAsync, so only the three constant strings
            // reach a search.
            switch (searchQuery.TypeId)
            {
                case Users: // Search for users
                    {
                        // These property definitions declare the same three keys that
                        // ConvertToSearchNode puts in each node's Properties dictionary.
                        var properties = new List<NodeProperty>
                        {
                            new("Name", "Name", NodePropertyTypes.String),
                            new("Key", "Key", NodePropertyTypes.String),
                            new("Description", "Description", NodePropertyTypes.String)
                        };

                        using PeopleSearcher peopleSearcher = client.CreatePeopleSearcher(parentId!, includeUsers: true, includeGroups: false, parentGroup: userSearchGroup);

                        // Only the first filter's value is searched. With no filters, the
                        // null-forgiven FirstOrDefault throws, and the general catch turns that
                        // into BadRequest.
                        var result = peopleSearcher
                            .Search(searchQuery.Filters.FirstOrDefault()!.Value, maxResults)
                            .Select(item => ConvertToSearchNode(peopleSearcher, item));

                        return Task.FromResult(new SearchNodesResult(StatusCodes.OK, properties, result));
                    }
                // This case is identical to the Users case except for its flags, which include
                // groups and exclude users.
                case Groups: // Search for groups
                    {
                        var properties = new List<NodeProperty>
                        {
                            new("Name", "Name", NodePropertyTypes.String),
                            new("Key", "Key", NodePropertyTypes.String),
                            new("Description", "Description", NodePropertyTypes.String)
                        };

                        using PeopleSearcher peopleSearcher = client.CreatePeopleSearcher(parentId!, includeUsers: false, includeGroups: true, parentGroup: userSearchGroup);

                        var result = peopleSearcher
                            .Search(searchQuery.Filters.FirstOrDefault()!.Value, maxResults)
                            .Select(item => ConvertToSearchNode(peopleSearcher, item));

                        return Task.FromResult(new SearchNodesResult(StatusCodes.OK, properties, result));
                    }
                // Both flags are true here, so people and groups come back in a single result set.
                case UsersAndGroups: // Search for users and groups
                    {
                        var properties = new List<NodeProperty>
                        {
                            new("Name", "Name", NodePropertyTypes.String),
                            new("Key", "Key", NodePropertyTypes.String),
                            new("Description", "Description", NodePropertyTypes.String)
                        };

                        using PeopleSearcher peopleSearcher = client.CreatePeopleSearcher(parentId!, includeUsers: true, includeGroups: true, parentGroup: userSearchGroup);

                        var result = peopleSearcher
                            .Search(searchQuery.Filters.FirstOrDefault()!.Value, maxResults)
                            .Select(item => ConvertToSearchNode(peopleSearcher, item));

                        return Task.FromResult(new SearchNodesResult(StatusCodes.OK, properties, result));
                    }
                // Any other type id is rejected as BadRequest without running a search.
                default:
                    return Task.FromResult(new SearchNodesResult(
                        StatusCodes.BadRequest, 
                        $"Search type '{searchQuery.TypeId}' is not supported"));
            }
        }
        catch (ConnectionException ex)
        {
            // A ConnectionException keeps its own status code and is returned without logging.
            return Task.FromResult(new SearchNodesResult(
                ex.StatusCode,
                ex.Message));
        }
        catch (Exception ex)
        {
            // Any other exception is logged with its stack trace and mapped to BadRequest.
            context.Logger.LogWarning(ex, ex.ToString());
            return Task.FromResult(new SearchNodesResult(StatusCodes.BadRequest, ex.Message));
        }
    }

    /// <summary>
    /// Builds a leaf node with no children. Its Id is the value that GetFieldValueForLoginName
    /// derives from the member's key, while the raw key stays available in the Key property.
    /// </summary>
    static SearchNode ConvertToSearchNode(
        PeopleSearcher peopleSearcher,
        MemberInfo memberInfo)
    {
        return new SearchNode()
        {
            Id = peopleSearcher.GetFieldValueForLoginName(memberInfo.Key),
            Name = memberInfo.DisplayText,
            IsContainer = false,
            HasChildren = false,
            Properties = new Dictionary<string, string>
            {
                { "Name", memberInfo.DisplayText },
                { "Key", memberInfo.Key },
                { "Description", memberInfo.Description }
            }
        };
    }
}
