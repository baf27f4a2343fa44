using System.Text.Json;
using System.Text.Json.Serialization;

namespace PriraTor.iManageWork.RestApi.Models;

/// <summary>
/// The numbered custom properties, which the server sends as flat fields ("custom3",
/// "custom3_description"). Setting null removes the field.
/// </summary>
public sealed class CustomFields(IDictionary<string, JsonElement> fields, string name_format)
{
    public string this[int number]
    {
        get
        {
            if (!fields.TryGetValue(string.Format(name_format, number), out var value))
                return null;
            return value.ValueKind switch
            {
                JsonValueKind.String => value.GetString(),
                JsonValueKind.Null or JsonValueKind.Undefined => null,
                _ => value.GetRawText()
            };
        }
        set
        {
            if (value == null)
                fields.Remove(string.Format(name_format, number));
            else
                fields[string.Format(name_format, number)] = JsonSerializer.SerializeToElement(value);
        }
    }
}

public class FolderProfile
{
    public string Author { get; set; }
    public string Class { get; set; }
    public string SubClass { get; set; }
    [JsonExtensionData] public Dictionary<string, JsonElement> Fields { get; set; } = new();
    [JsonIgnore] public CustomFields Customs => new(Fields, "custom{0}");
    [JsonIgnore] public CustomFields CustomDescriptions => new(Fields, "custom{0}_description");
}

/// <summary>
/// The profile sent with a new document or version.
/// </summary>
public class DocumentProfile
{
    public string Name { get; set; }
    public string Author { get; set; }
    public string Class { get; set; }
    public string SubClass { get; set; }
    public string Comment { get; set; }
    public string Database { get; set; }
    public DefaultSecurity? DefaultSecurity { get; set; }
    public string Location { get; set; }
    public string Operator { get; set; }
    public string Type { get; set; }
    public string Extension { get; set; }
    public int? Size { get; set; }
    public DateTime? CreateDate { get; set; }
    public DateTime? EditDate { get; set; }
    public string LastUser { get; set; }
    [JsonExtensionData] public Dictionary<string, JsonElement> Fields { get; set; } = new();
    [JsonIgnore] public CustomFields Customs => new(Fields, "custom{0}");
}

/// <summary>
/// Which profile values a new document takes from its folder; not sent to the server.
/// </summary>
public class DocumentProfileInheritFlags
{
    public bool Author { get; set; }
    public bool Class { get; set; }
    public bool Operator { get; set; }
    public bool SubClass { get; set; }
    public CustomInheritFlags Customs { get; } = new();
}

public sealed class CustomInheritFlags
{
    public readonly bool[] _values = new bool[100];

    public bool this[int number]
    {
        get => _values[number];
        set => _values[number] = value;
    }
}
