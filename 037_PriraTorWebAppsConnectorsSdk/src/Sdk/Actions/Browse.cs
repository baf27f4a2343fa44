namespace PriraTor.WebApps.Connectors.Sdk.Actions.Browse;

public interface IBrowseNode
{
    string Id { get; }

    string Name { get; }

    bool IsContainer { get; }

    bool HasChildren { get; }

    bool CanSelect { get; }

    string ParentId { get; }

    string ParentName { get; }

    Dictionary<string, string> Properties { get; }
}

public class BrowseNode : IBrowseNode
{
    public string Id { get; set; }

    public string Name { get; set; }

    public bool IsContainer { get; set; }

    public bool HasChildren { get; set; }

    public bool CanSelect { get; set; }

    public string ParentId { get; set; }

    public string ParentName { get; set; }

    /// <summary>
    /// Starts as an empty dictionary, so properties can be added to a new node straight away.
    /// </summary>
    public Dictionary<string, string> Properties { get; set; } = new();
}

public class BrowseNodeList : List<BrowseNode>
{
}

public class GetChildrenResult : ActionResult
{
    public GetChildrenResult()
    {
    }

    public GetChildrenResult(StatusCodes status, params IEnumerable<string> errorMessage) : base(status, errorMessage)
    {
    }

    public GetChildrenResult(StatusCodes status, IEnumerable<NodeProperty> properties, IEnumerable<IBrowseNode> children) : base(status)
    {
        // A null from the caller becomes an empty sequence here; the property setters below take
        // null as given.
        Properties = properties ?? Enumerable.Empty<NodeProperty>();
        Children = children ?? Enumerable.Empty<IBrowseNode>();
    }

    public IEnumerable<NodeProperty> Properties { get; set; } = Enumerable.Empty<NodeProperty>();

    public IEnumerable<IBrowseNode> Children { get; set; } = Enumerable.Empty<IBrowseNode>();

    /// <summary>
    /// Nodes is a second name for Children. JsonIgnore keeps it out of the JSON, so the children
    /// are written once, under Children.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public IEnumerable<IBrowseNode> Nodes
    {
        get => Children;
        set => Children = value;
    }

    /// <summary>
    /// Where the next page starts, when the children come in pages.
    /// </summary>
    public string NextPageReference { get; set; }
}

public class GetNodeResult : ActionResult
{
    public GetNodeResult()
    {
    }

    public GetNodeResult(StatusCodes status, params IEnumerable<string> errorMessage) : base(status, errorMessage)
    {
    }

    /// <summary>
    /// Chains with null properties, which the next constructor turns into an empty sequence.
    /// </summary>
    public GetNodeResult(StatusCodes status, IBrowseNode node) : this(status, null, node)
    {
    }

    public GetNodeResult(StatusCodes status, IEnumerable<NodeProperty> properties, IBrowseNode node) : base(status)
    {
        // Null properties become empty; a null node is kept as null.
        Properties = properties ?? Enumerable.Empty<NodeProperty>();
        Node = node;
    }

    public IEnumerable<NodeProperty> Properties { get; set; } = Enumerable.Empty<NodeProperty>();

    public IBrowseNode Node { get; set; }
}
