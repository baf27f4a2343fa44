// Stands in for SharePoint's client object model (Microsoft.SharePoint.Client: the web, lists,
// items, files, folders, fields, content types, users, groups and permissions; not served by any
// registry), as far as connector 030's client library 031 calls it. Each member reads what the
// server answered for the object, or queues the call for the next ExecuteQuery (ClientRuntime.cs).
using System.Text.Json.Nodes;

namespace Microsoft.SharePoint.Client;

public enum BaseType { GenericList = 0, DocumentLibrary = 1 }

public enum FileSystemObjectType { Invalid = -1, File = 0, Folder = 1, Web = 2 }

public enum CheckOutType { Online = 0, Offline = 1, None = 2 }

public enum CheckinType { MinorCheckIn = 0, MajorCheckIn = 1, OverwriteCheckIn = 2 }

public class Web : ClientObject
{
    internal Web(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Guid Id => Get<Guid>("Id");

    public string Title => Get<string>("Title");

    public string ServerRelativeUrl => Get<string>("ServerRelativeUrl");

    public FieldCollection AvailableFields => Child<FieldCollection>("AvailableFields");

    public FieldCollection Fields => Child<FieldCollection>("Fields");

    public ContentTypeCollection AvailableContentTypes => Child<ContentTypeCollection>("AvailableContentTypes");

    public ListCollection Lists => Child<ListCollection>("Lists");

    public GroupCollection SiteGroups => Child<GroupCollection>("SiteGroups");

    public RoleDefinitionCollection RoleDefinitions => Child<RoleDefinitionCollection>("RoleDefinitions");

    public List GetList(string strUrl) => Method<List>("GetList", strUrl);

    public File GetFileByServerRelativeUrl(string serverRelativeUrl) => Method<File>("GetFileByServerRelativeUrl", serverRelativeUrl);

    public Folder GetFolderByServerRelativeUrl(string serverRelativeUrl) => Method<Folder>("GetFolderByServerRelativeUrl", serverRelativeUrl);

    public WebCollection GetSubwebsForCurrentUser(SubwebQuery query) => Method<WebCollection>("GetSubwebsForCurrentUser", query);

    public User EnsureUser(string logonName) => Method<User>("EnsureUser", logonName);

    /// <summary>
    /// Runs ExecuteQuery on the context, so any actions already queued there are sent and applied
    /// along with this call, whereas SharePoint's direct method makes its own request and leaves
    /// the queued batch alone.
    /// </summary>
    public static Uri WebUrlFromPageUrlDirect(ClientContext context, Uri pageFullUrl)
    {
        var webUrl = context.CallOnWeb("WebUrlFromPageUrl", n => (string)n, pageFullUrl.ToString());
        context.ExecuteQuery();
        return new Uri(webUrl.Value);
    }
}

public class WebCollection : ClientObjectCollection<Web>
{
    internal WebCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
}

public sealed class SubwebQuery
{
}

public class List : ClientObject
{
    internal List(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Guid Id => Get<Guid>("Id");

    public string Title => Get<string>("Title");

    public string Description => Get<string>("Description");

    public BaseType BaseType => Get<BaseType>("BaseType");

    public bool Hidden => Get<bool>("Hidden");

    public bool IsApplicationList => Get<bool>("IsApplicationList");

    public bool IsCatalog => Get<bool>("IsCatalog");

    public Folder RootFolder => Child<Folder>("RootFolder");

    public FieldCollection Fields => Child<FieldCollection>("Fields");

    public ContentTypeCollection ContentTypes => Child<ContentTypeCollection>("ContentTypes");

    public Workflow.WorkflowAssociationCollection WorkflowAssociations => Child<Workflow.WorkflowAssociationCollection>("WorkflowAssociations");

    public ListItemCollection GetItems(CamlQuery query) => Method<ListItemCollection>("GetItems", query);

    public ListItem AddItem(ListItemCreationInformation parameters) => Method<ListItem>("AddItem", parameters);
}

public class ListCollection : ClientObjectCollection<List>
{
    internal ListCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public List GetById(Guid id) => Method<List>("GetById", id);
}

public class ListItem : ClientObject
{
    internal ListItem(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public int Id => Get<int>("Id");

    public string DisplayName => Get<string>("DisplayName");

    public FileSystemObjectType FileSystemObjectType => Get<FileSystemObjectType>("FileSystemObjectType");

    /// <summary>
    /// Built anew from the loaded data on every read through Wire.Plain, so changes to the returned
    /// dictionary are not kept, dates stay text, and lookup or user values come back as their JSON
    /// text; SharePoint's list item returns its own dictionary, with DateTime, FieldLookupValue and
    /// FieldUserValue values.
    /// </summary>
    public Dictionary<string, object> FieldValues
        => Get<JsonObject>("FieldValues").ToDictionary(f => f.Key, f => Wire.Plain(f.Value));

    public object this[string fieldName]
    {
        get => FieldValues[fieldName];
        // Only queues SetFieldValue for the next ExecuteQuery and leaves the loaded data as it
        // was, so reading the field back still gives the old value; SharePoint's list item also
        // puts the new value into FieldValues at once.
        set => Call("SetFieldValue", fieldName, value);
    }

    public List ParentList => Child<List>("ParentList");

    public AttachmentCollection AttachmentFiles => Child<AttachmentCollection>("AttachmentFiles");

    public RoleAssignmentCollection RoleAssignments => Child<RoleAssignmentCollection>("RoleAssignments");

    public void Update() => Call("Update");

    public void DeleteObject() => Call("DeleteObject");

    public void BreakRoleInheritance(bool copyRoleAssignments, bool clearSubscopes) => Call("BreakRoleInheritance", copyRoleAssignments, clearSubscopes);
}

public class ListItemCollection : ClientObjectCollection<ListItem>
{
    internal ListItemCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
}

public sealed class ListItemCreationInformation
{
    public FileSystemObjectType UnderlyingObjectType { get; set; } = FileSystemObjectType.File;

    public string LeafName { get; set; }

    public string FolderUrl { get; set; }
}

public sealed class CamlQuery
{
    public string ViewXml { get; set; }

    public string FolderServerRelativeUrl { get; set; }

    public static CamlQuery CreateAllItemsQuery() => new() { ViewXml = "<View Scope=\"RecursiveAll\"><Query></Query></View>" };
}

public class File : ClientObject
{
    internal File(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public string Name => Get<string>("Name");

    public string Title => Get<string>("Title");

    public string ServerRelativeUrl => Get<string>("ServerRelativeUrl");

    public CheckOutType CheckOutType => Get<CheckOutType>("CheckOutType");

    public ListItem ListItemAllFields => Child<ListItem>("ListItemAllFields");

    public ClientResult<Stream> OpenBinaryStream() => Call<Stream>("OpenBinaryStream", n => new MemoryStream(Convert.FromBase64String((string)n)));

    public void CheckOut() => Call("CheckOut");

    public void CheckIn(string comment, CheckinType checkInType) => Call("CheckIn", comment, checkInType);

    public void DeleteObject() => Call("DeleteObject");

    public void SaveBinary(FileSaveBinaryInformation parameters) => Call("SaveBinary", parameters);

    public ClientResult<long> StartUpload(Guid uploadId, Stream stream) => Call("StartUpload", n => (long)n, uploadId, stream);

    public ClientResult<long> ContinueUpload(Guid uploadId, long fileOffset, Stream stream) => Call("ContinueUpload", n => (long)n, uploadId, fileOffset, stream);

    /// <summary>
    /// Queues the call and returns this same File with its current path and data, whereas
    /// SharePoint's method returns a new File object that stands for the uploaded file.
    /// </summary>
    public File FinishUpload(Guid uploadId, long fileOffset, Stream stream)
    {
        Call("FinishUpload", uploadId, fileOffset, stream);
        return this;
    }
}

public class FileCollection : ClientObjectCollection<File>
{
    internal FileCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public File Add(FileCreationInformation parameters) => Method<File>("Add", parameters);
}

public sealed class FileCreationInformation
{
    public Stream ContentStream { get; set; }

    public byte[] Content { get; set; }

    public bool Overwrite { get; set; }

    public string Url { get; set; }
}

public sealed class FileSaveBinaryInformation
{
    public Stream ContentStream { get; set; }
}

public class Folder : ClientObject
{
    internal Folder(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public string Name => Get<string>("Name");

    public string ServerRelativeUrl => Get<string>("ServerRelativeUrl");

    public ListItem ListItemAllFields => Child<ListItem>("ListItemAllFields");

    public FileCollection Files => Child<FileCollection>("Files");
}

public class Attachment : ClientObject
{
    internal Attachment(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public string FileName => Get<string>("FileName");
}

public class AttachmentCollection : ClientObjectCollection<Attachment>
{
    internal AttachmentCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Attachment Add(AttachmentCreationInformation attachmentCreationInfo) => Method<Attachment>("Add", attachmentCreationInfo);
}

public sealed class AttachmentCreationInformation
{
    public string FileName { get; set; }

    public Stream ContentStream { get; set; }
}

public class Field : ClientObject
{
    internal Field(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Guid Id => Get<Guid>("Id");

    public string InternalName => Get<string>("InternalName");

    public bool Hidden => Get<bool>("Hidden");

    public string SchemaXml => Get<string>("SchemaXml");
}

public class FieldCollection : ClientObjectCollection<Field>
{
    internal FieldCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Field GetById(Guid id) => Method<Field>("GetById", id);

    public Field GetByInternalNameOrTitle(string strName) => Method<Field>("GetByInternalNameOrTitle", strName);
}

public class ContentType : ClientObject
{
    internal ContentType(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    /// <summary>
    /// The content type id as text (0x0101...).
    /// </summary>
    public string Id => Get<string>("Id");

    public string Name => Get<string>("Name");

    public bool Hidden => Get<bool>("Hidden");

    public string SchemaXml => Get<string>("SchemaXml");

    public FieldCollection Fields => Child<FieldCollection>("Fields");
}

public class ContentTypeCollection : ClientObjectCollection<ContentType>
{
    internal ContentTypeCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public ContentType GetById(string contentTypeId) => Method<ContentType>("GetById", contentTypeId);
}

public class Principal : ClientObject
{
    internal Principal(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public int Id => Get<int>("Id");

    public string Title => Get<string>("Title");

    public string LoginName => Get<string>("LoginName");
}

public class User : Principal
{
    internal User(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
}

public class Group : Principal
{
    internal Group(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
}

public class GroupCollection : ClientObjectCollection<Group>
{
    internal GroupCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Group GetByName(string name) => Method<Group>("GetByName", name);
}

public class RoleDefinition : ClientObject
{
    internal RoleDefinition(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public string Name => Get<string>("Name");
}

public class RoleDefinitionCollection : ClientObjectCollection<RoleDefinition>
{
    internal RoleDefinitionCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
}

/// <summary>
/// The role definitions one principal is given; sent as the paths of those definitions.
/// </summary>
public sealed class RoleDefinitionBindingCollection(ClientRuntimeContext context) : List<RoleDefinition>
{
    public ClientRuntimeContext Context { get; } = context;
}

public class RoleAssignmentCollection : ClientObject
{
    internal RoleAssignmentCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    /// <summary>
    /// Queues the call and returns nothing, where SharePoint's collection returns the new
    /// RoleAssignment; this stub's collection also holds no items to enumerate.
    /// </summary>
    public void Add(Principal principal, RoleDefinitionBindingCollection roleBindings) => Call("Add", principal, roleBindings);
}
