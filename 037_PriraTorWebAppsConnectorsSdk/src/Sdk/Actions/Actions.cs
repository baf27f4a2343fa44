using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using PriraTor.WebApps.Connectors.Sdk.Actions.StaticValueBrowse;
using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.WebApps.Connectors.Sdk.Actions;

public interface ISearch : IActionProvider
{
    /// <summary>
    /// The kinds of item the search finds and the fields each can be filtered on; an action that
    /// doesn't say offers none.
    /// </summary>
    Task<GetSearchTypesResult> GetSearchTypesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, CancellationToken cancellationToken)
        => Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, Enumerable.Empty<SearchType>()));

    Task<SearchNodesResult> SearchNodesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings searchSettings, SearchQuery searchQuery, string parentId, CancellationToken cancellationToken);
}

public interface IBrowse : IActionProvider
{
    Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken);

    /// <summary>
    /// A null node id asks for the root.
    /// </summary>
    Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken);
}

public interface ILookup : IActionProvider
{
    Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken);
}

public interface ITableQuery : IActionProvider
{
    Task<TableQuery.TableQueryResult> ExecuteQueryAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings querySettings, CancellationToken cancellationToken);
}

public interface IUpload : IActionProvider, IStaticValueBrowseProviderCreator
{
    /// <summary>
    /// Declares the fields the upload always has.
    /// </summary>
    Task<ActionResult> GetBuiltinUploadFieldsAsync(IContext context, IFieldSetDefinition uploadFieldSet, CancellationToken cancellationToken);

    /// <summary>
    /// Adds fields that depend on the remote system or on the fields already filled in.
    /// </summary>
    Task<ActionResult> GetCustomUploadFieldsAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet currentFieldSet, ICustomFields customFields, CancellationToken cancellationToken);

    Task<ActionResult> UploadDocumentAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldSet uploadFieldSet, UploadFileInfo fileInfo, IDocumentReferenceCollection documentReferences, CancellationToken cancellationToken);

    IStaticValueBrowseProvider IStaticValueBrowseProviderCreator.CreateBrowseProviderForField(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings uploadSettings, IFieldObject targetField, IFieldSet currentView)
        => null;
}

/// <summary>
/// A column of a search or browse answer.
/// </summary>
public class NodeProperty
{
    public NodeProperty()
    {
    }

    public NodeProperty(string id, string displayName, NodePropertyTypes type = NodePropertyTypes.String)
    {
        Id = id;
        DisplayName = displayName;
        Type = type;
    }

    public string Id { get; init; }

    public string DisplayName { get; init; }

    public NodePropertyTypes Type { get; init; }
}

public enum NodePropertyTypes
{
    String,
    Text,
    Number,
    Integer,
    Decimal,
    Currency,
    Boolean,
    Date,
    DateTime,
    Long,
    Header,
    Label,
    Tag,
    KeyValue,

    STRING = String, string_type = String, VarText = Text, Numeric = Number, WholeNumber = Integer, CURRENCY = Currency, BOOLEAN = Boolean,
}
