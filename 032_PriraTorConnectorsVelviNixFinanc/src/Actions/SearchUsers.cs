/*
 * Implements a user search: it advertises one search type built from the field definition list,
 * parses incoming queries against that same list, hands the resulting expression to the financials
 * client, and turns the returned users into search nodes. The Properties constants link the field
 * definitions, the display property switch and the value lookup in GetUserProperty, so a new field
 * needs matching entries in each of them and in the ALL set. A separate static helper rewrites
 * decimal search values as invariant-culture text or throws.
 */
using PriraTor.Connectors.VelviNix.Financials.Localisation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis;
using VelviNix.FinancialsApis.Search;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Actions;

class SearchUsers : ISearchHandler<UserSearchFields, IUserDetails>
{
    #region ISearchHandler

    /// <summary>
    /// This handler declares no settings of its own.
    /// </summary>
    public void AddSettingsDefinitions(ISettings setting_definitions)
    {
    }

    public Task<GetSearchTypesResult> GetSearchTypesAsync(
        IContext context,
        LocalisationHelper localisation,
        ConnectionTypes connection_type,
        CancellationToken cancellation_token
    )
    {
        // Every field goes into this one search type, in the order of _searchFieldDefinitions, so
        // reordering that list reorders the fields offered.
        var all_fields = new SearchType(
            "SearchUsers",
            "Search Users",
            null
        );

        foreach (var search_field_definition in _searchFieldDefinitions)
        {
            all_fields.Fields.Add(
                new SearchField(
                    search_field_definition.Id,
                    search_field_definition.DisplayName,
                    search_field_definition.Operators,
                    search_field_definition.DefaultValue
                )
            );
        }

        // Nothing here is asynchronous, so the finished result is wrapped with Task.FromResult.
        return Task.FromResult(
            new GetSearchTypesResult(
                    StatusCodes.STATUS_OK,
                    new[]
                    {
                        all_fields
                    }
                )
        );
    }

    public ISearchElement<UserSearchFields> LoadSearchParams(
        ISettings settings,
        LocalisationHelper localisation,
        ConnectionTypes connection_type,
        SearchQuery search_query
    )
    {
        // This uses the same definition list that GetSearchTypesAsync advertised, so query field
        // ids must match the Properties constants.
        var request = search_query.ToSearchExpression(_searchFieldDefinitions);

        return request;
    }

    public RequestOptions LoadRequestOptions(ISettings setting)
    {
        // Default options are returned and the settings are not read.
        return new RequestOptions();
    }

    public IApiCollection<IUserDetails> ExecuteSearchAsync(
        IContext context,
        IFinancialsClient client,
        ISearchElement<UserSearchFields> search_expression,
        RequestOptions request_options
    )
    {
        context.Logger.LogInformation("Searching Users list");

        // The client's collection is returned as it is, with no filtering or paging done here.
        var task = client.SearchUserListAsync(
            search_expression,
            request_options
            );

        return task;
    }

    public IEnumerable<ISearchNode> MakeSearchNodes(
        IEnumerable<IUserDetails> selected_items,
        IEnumerable<NodeProperty>? properties
    )
    {
        var retlist = new SearchNodeList();

        foreach (var item in selected_items)
        {
            // A null UserId becomes an empty Id. Name joins the two name parts with a space, so
            // given "Ann" with a null family name gives "Ann ". Properties stays null when no
            // property list is passed. Otherwise each requested id is looked up through
            // GetUserProperty, and ToDictionary throws if an id repeats.
            var node = new SearchNode
            {
                Id = item.UserId ?? "",
                Name = $"{item.GivenName} {item.FamilyName}",
                Properties = properties?.ToDictionary(x => x.Id, x => GetUserProperty(item, x.Id))
            };

            retlist.Add(node.AppendAdditionalPropertiesFrom(item));
        }

        return retlist;
    }

    public IEnumerable<NodeProperty> MakeSearchNodeProperties(
        IEnumerable<string>? display_fields,
        LocalisationHelper localisation
    )
    {
        var retlist = new List<NodeProperty>();

        var display_fields_list = new List<string>();

        // A null or empty request means every known property. Otherwise unknown names are dropped
        // silently, while request order and any repeats are kept.
        if (display_fields is null || !display_fields.Any())
        {
            display_fields_list.AddRange(Properties.ALL);
        }
        else
        {
            display_fields_list.AddRange(display_fields.Where(x => Properties.ALL.Contains(x)));
        }

        foreach (var field in display_fields_list)
        {
            // Every name in ALL needs a case here. A name that passes the filter without a case
            // would produce no property at all.
            switch (field)
            {
                case Properties.PORTAL:
                    retlist.Add(new NodeProperty(Properties.PORTAL, "Portal", NodePropertyTypes.STRING));
                    break;
                case Properties.USER_ID:
                    retlist.Add(new NodeProperty(Properties.USER_ID, "User Id", NodePropertyTypes.STRING));
                    break;
                case Properties.GIVEN_NAME:
                    retlist.Add(new NodeProperty(Properties.GIVEN_NAME, "Given Name", NodePropertyTypes.STRING));
                    break;
                case Properties.FAMILY_NAME:
                    retlist.Add(new NodeProperty(Properties.FAMILY_NAME, "Family Name", NodePropertyTypes.STRING));
                    break;
                case Properties.EMAIL:
                    retlist.Add(new NodeProperty(Properties.EMAIL, "Email", NodePropertyTypes.STRING));
                    break;
                case Properties.ACCOUNT_DISABLED:
                    retlist.Add(new NodeProperty(Properties.ACCOUNT_DISABLED, "Account Disabled", NodePropertyTypes.BOOLEAN));
                    break;
            }
        }

        return retlist;
    }

    #endregion

    /// <summary>
    /// Each entry pairs a Properties id and label with an operator set and the matching
    /// UserSearchFields value, and has an empty default. Portal and AccountDisabled allow only
    /// equality, while the text fields allow only contains.
    /// </summary>
    private readonly IReadOnlyList<SearchFieldDefinition<UserSearchFields>> _searchFieldDefinitions =
    [
        new(
            Properties.PORTAL,
            "Portal",
            SearchFieldOperators.EqualsOnly,
            UserSearchFields.Portal,
            "",
            null),

        new(
            Properties.USER_ID,
            "User Id",
            SearchFieldOperators.ContainsOnly,
            UserSearchFields.UserId,
            "",
            null),

        new(
            Properties.GIVEN_NAME,
            "Given Name",
            SearchFieldOperators.ContainsOnly,
            UserSearchFields.GivenName,
            "",
            null),

        new(
            Properties.FAMILY_NAME,
            "Family Name",
            SearchFieldOperators.ContainsOnly,
            UserSearchFields.FamilyName,
            "",
            null),
        
        new(
            Properties.EMAIL,
            "Email",
            SearchFieldOperators.ContainsOnly,
            UserSearchFields.Email,
            "",
            null),

        new(
            Properties.ACCOUNT_DISABLED,
            "Account Disabled",
            SearchFieldOperators.EqualsOnly,
            UserSearchFields.AccountDisabled,
            "",
            null),
    ];

    /// <summary>
    /// Maps a property id to the user's value as text. AccountDisabled is converted with ToString,
    /// and an unknown id gives null, which then appears as a null property value on the node.
    /// </summary>
    internal static string? GetUserProperty(IUserDetails user_item, string property_name)
    {
        return property_name switch
        {
            Properties.PORTAL => user_item.Portal,
            Properties.USER_ID => user_item.UserId,
            Properties.GIVEN_NAME => user_item.GivenName,
            Properties.FAMILY_NAME => user_item.FamilyName,
            Properties.EMAIL => user_item.Email,
            Properties.ACCOUNT_DISABLED => user_item.AccountDisabled.ToString(),
            _ => null
        };
    }

    class Properties
    {
        public const string PORTAL = "Portal";
        public const string USER_ID = "UserId";
        public const string GIVEN_NAME = "GivenName";
        public const string FAMILY_NAME = "FamilyName";
        public const string EMAIL = "Email";
        public const string ACCOUNT_DISABLED = "AccountDisabled";

        /// <summary>
        /// MakeSearchNodeProperties uses this set both to filter requested names and as the default
        /// list. When the default is used, output order follows the set's enumeration order, which
        /// HashSet does not guarantee.
        /// </summary>
        public static readonly HashSet<string> ALL =
        [
            PORTAL,
            USER_ID,
            GIVEN_NAME,
            FAMILY_NAME,
            EMAIL,
            ACCOUNT_DISABLED,
        ];
    }
}

static class SearchValueFormatters
{
    /// <summary>
    /// Parsing uses the current culture, and the output uses the invariant one. Under a culture
    /// with a comma decimal separator, "1234,5" parses and comes back as "1234.5". The name is used
    /// only in the exception message.
    /// </summary>
    public static string Currency(string name, string value)
    {
        // we need a value
        if (string.IsNullOrEmpty(value)) return value;

        // attempt to parse as decimal - if we succeed, we have valid input so we can format it invariantly
        if (decimal.TryParse(value, out var result))
            return result.ToString(System.Globalization.CultureInfo.InvariantCulture);

        // we haven't got a valid value, something has gone wrong - fail
        throw new FormatException($"The value, '{value}', for the {name} search field is not a valid decimal format");
    }
}
