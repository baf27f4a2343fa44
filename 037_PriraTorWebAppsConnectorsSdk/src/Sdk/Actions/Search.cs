/*
 * Describes searching in a connector. SearchQuery holds a type id, filters joined by one logical
 * operator, and paging (MaxResults, PageIndex). SearchType and SearchField say which fields each
 * type can be filtered on and with which operators. Results come back either as the list of search
 * types or as SearchNode items. Each SearchNode names its parent and says whether it is a
 * container with children.
 */
namespace PriraTor.WebApps.Connectors.Sdk.Actions.Search;

public class SearchQuery
{
    public string TypeId { get; set; }

    /// <summary>
    /// How the filters combine.
    /// </summary>
    public LogicalOperators Operator { get; set; }

    public IReadOnlyList<SearchFilter> Filters { get; set; } = new List<SearchFilter>();

    /// <summary>
    /// SearchFilters is a second view of the same list as Filters. Reading it returns Filters.
    /// Writing it copies the given sequence into a new list, and null leaves Filters null rather
    /// than empty.
    /// </summary>
    public IEnumerable<SearchFilter> SearchFilters
    {
        get => Filters;
        set => Filters = value?.ToList();
    }

    public int MaxResults { get; set; }

    public int PageIndex { get; set; }
}

public class SearchFilter
{
    public string FieldId { get; set; }

    public FilterOperators Operator { get; set; }

    public string Value { get; set; }
}

public enum LogicalOperators
{
    And,
    Or,
}

public enum FilterOperators
{
    None,
    Equals,
    NotEqual,
    Contains,
    StartsWith,
    NotStartsWith,
    EndsWith,
    GreaterThan,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual,
    Matches,

    /// <summary>
    /// Aliases share their target's numeric value, so FilterOperators.Equal ==
    /// FilterOperators.Equals. A switch cannot list both as separate case labels.
    /// </summary>
    Equal = Equals, EqualTo = Equals, BeginsWith = StartsWith,
}

/// <summary>
/// The ids of the search types every document store offers.
/// </summary>
public static class PriraTorSearchTypes
{
    public const string Documents = "Documents";
    public const string Folders = "Folders";
    public const string All = "All";
}

public class SearchType
{
    public SearchType()
    {
    }

    public SearchType(string id, string displayName, IEnumerable<SearchField> fields = null)
    {
        Id = id;
        DisplayName = displayName;
        // The given fields are copied into a new list, and null gives an empty list. Later changes
        // to the caller's sequence don't reach the type.
        Fields = fields?.ToList() ?? new List<SearchField>();
    }

    public string Id { get; init; }

    public string DisplayName { get; init; }

    /// <summary>
    /// The empty default keeps Fields non-null when the type is built with an object initializer
    /// that doesn't set it.
    /// </summary>
    public List<SearchField> Fields { get; init; } = new();
}

/// <summary>
/// A field a search type can be filtered on, with the operators it allows.
/// </summary>
public class SearchField(string id, string displayName, IEnumerable<FilterOperators> operators, string hint = null)
{
    public string Id { get; } = id;

    public string DisplayName { get; } = displayName;

    /// <summary>
    /// Operators is copied once at construction, and a null sequence gives an empty list, meaning
    /// no operator is allowed.
    /// </summary>
    public IReadOnlyList<FilterOperators> Operators { get; } = operators?.ToList() ?? new List<FilterOperators>();

    public string Hint { get; } = hint;
}

public interface ISearchNode
{
    string Id { get; }

    string Name { get; }

    bool IsContainer { get; }

    bool HasChildren { get; }

    string ParentId { get; }

    string ParentName { get; }

    Dictionary<string, string> Properties { get; }
}

public class SearchNode : ISearchNode
{
    public string Id { get; set; }

    public string Name { get; set; }

    public bool IsContainer { get; set; }

    public bool HasChildren { get; set; }

    public string ParentId { get; set; }

    public string ParentName { get; set; }

    public Dictionary<string, string> Properties { get; set; } = new();
}

public class SearchNodeList : List<SearchNode>
{
    /// <summary>
    /// Builds the node, appends it, and returns it so the caller can still fill its Properties map.
    /// </summary>
    public SearchNode Add(string id, string name, bool isContainer, bool hasChildren, string parentId, string parentName)
    {
        var node = new SearchNode { Id = id, Name = name, IsContainer = isContainer, HasChildren = hasChildren, ParentId = parentId, ParentName = parentName };
        Add(node);
        return node;
    }
}

public class GetSearchTypesResult : ActionResult
{
    public GetSearchTypesResult()
    {
    }

    public GetSearchTypesResult(StatusCodes status, params IEnumerable<string> errorMessage) : base(status, errorMessage)
    {
    }

    public GetSearchTypesResult(StatusCodes status, IEnumerable<SearchType> searchTypes) : base(status)
    {
        // searchTypes is stored as given, without a null check, so a null argument leaves Types
        // null.
        Types = searchTypes;
    }

    public IEnumerable<SearchType> Types { get; set; } = Enumerable.Empty<SearchType>();
}

public class SearchNodesResult : ActionResult
{
    public SearchNodesResult()
    {
    }

    public SearchNodesResult(StatusCodes status, params IEnumerable<string> errorMessage) : base(status, errorMessage)
    {
    }

    /// <summary>
    /// Passes null for properties, which the next constructor turns into an empty sequence.
    /// </summary>
    public SearchNodesResult(StatusCodes status, IEnumerable<ISearchNode> nodes) : this(status, null, nodes)
    {
    }

    public SearchNodesResult(StatusCodes status, IEnumerable<NodeProperty> properties, IEnumerable<ISearchNode> nodes) : base(status)
    {
        // Both nulls become empty sequences, so a result built with nodes only still enumerates
        // Properties.
        Properties = properties ?? Enumerable.Empty<NodeProperty>();
        Nodes = nodes ?? Enumerable.Empty<ISearchNode>();
    }

    public IEnumerable<NodeProperty> Properties { get; set; } = Enumerable.Empty<NodeProperty>();

    public IEnumerable<ISearchNode> Nodes { get; set; } = Enumerable.Empty<ISearchNode>();
}
