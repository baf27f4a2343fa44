using System.Text.Json;
using System.Text.Json.Serialization;

namespace PriraTor.iManageWork.RestApi.Models;

public interface IModel
{
    string Id { get; }
}

/// <summary>
/// Anything that can sit in a container: documents, emails, folders, tabs, workspaces and
/// shortcuts to them. The server names the kind in "wstype"; a tab is a folder whose folder_type
/// is "tab".
/// </summary>
public interface IShortcut : IModel
{
    string Name { get; }
    WsType WsType { get; }
}

public enum WsType
{
    Document,
    DocumentShortcut,
    Email,
    Folder,
    FolderShortcut,
    PublicFolder,
    Workspace,
    WorkspaceShortcut,
    SharedWorkspace
}

public abstract class ShortcutBase : IShortcut
{
    public string Id { get; set; }
    public string Name { get; set; }
    [JsonPropertyName("wstype")]
    public WsType WsType { get; set; }
}

public class Workspace : ShortcutBase
{
    public string Description { get; set; }
    public string Class { get; set; }
    public string Owner { get; set; }
    [JsonExtensionData] public Dictionary<string, JsonElement> Fields { get; set; } = new();
    [JsonIgnore] public CustomFields Customs => new(Fields, "custom{0}");
    [JsonIgnore] public CustomFields CustomDescriptions => new(Fields, "custom{0}_description");
}

public class Folder : ShortcutBase
{
    public string Description { get; set; }
    public string Owner { get; set; }
    public string ParentId { get; set; }
    public string FolderType { get; set; }
    public FolderProfile Profile { get; set; }
}

public class Tab : ShortcutBase
{
    public string Description { get; set; }
    public string Owner { get; set; }
    public string FolderType { get; set; }
}

public class Document : ShortcutBase
{
    public int DocumentNumber { get; set; }
    public string Class { get; set; }
    public string SubClass { get; set; }
    public string Author { get; set; }
    public string Operator { get; set; }
    public string Comment { get; set; }
    public string Location { get; set; }
    [JsonExtensionData] public Dictionary<string, JsonElement> Fields { get; set; } = new();
    [JsonIgnore] public CustomFields Customs => new(Fields, "custom{0}");
    [JsonIgnore] public CustomFields CustomDescriptions => new(Fields, "custom{0}_description");
}

public class Email : ShortcutBase
{
    public string Class { get; set; }
}

public class WorkspaceShortcut : ShortcutBase
{
    public string Owner { get; set; }
    public Workspace Target { get; set; }
}

public class FolderShortcut : ShortcutBase
{
    public string Owner { get; set; }
    public Folder Target { get; set; }
}

public class DocumentShortcut : ShortcutBase
{
    public Document Target { get; set; }
}

/// <summary>
/// Reads a container item as the class its "wstype" (and for folders, "folder_type") names.
/// </summary>
internal sealed class ShortcutConverter : JsonConverter<IShortcut>
{
    public override IShortcut Read(ref Utf8JsonReader reader, Type type_to_convert, JsonSerializerOptions options)
    {
        using var document = JsonDocument.ParseValue(ref reader);
        var wstype = document.RootElement.TryGetProperty("wstype", out var value) ? value.GetString() : null;
        var is_tab = document.RootElement.TryGetProperty("folder_type", out var folder_type) && folder_type.GetString() == "tab";
        var type = wstype switch
        {
            "document" => typeof(Document),
            "email" => typeof(Email),
            "folder" or "public_folder" => is_tab ? typeof(Tab) : typeof(Folder),
            "workspace" or "shared_workspace" => typeof(Workspace),
            "document_shortcut" => typeof(DocumentShortcut),
            "folder_shortcut" => typeof(FolderShortcut),
            "workspace_shortcut" => typeof(WorkspaceShortcut),
            _ => throw new JsonException($"Unknown wstype '{wstype}'")
        };
        return (IShortcut)document.RootElement.Deserialize(type, options);
    }

    public override void Write(Utf8JsonWriter writer, IShortcut value, JsonSerializerOptions options)
        => JsonSerializer.Serialize(writer, value, value.GetType(), options);
}
