using System.Text.Json;
using PriraTor.WebApps.Serialization.Readers;

namespace PriraTor.WebApps.Metadata.Serialization.Json;

/// <summary>
/// Reads one metadata item stored as JSON: <c>{"id": "...", "value": ...}</c>. A JSON object value
/// gives an ObjectMetadataItem (its properties by name), an array a CollectionMetadataItem, any
/// other value a SingleMetadataItem (strings as they are, null as null, others as their JSON text).
/// </summary>
public class JsonMetadataItemReader : ITypeReader<IMetaDataItem>
{
    public IMetaDataItem Read(Stream stream)
    {
        using var document = JsonDocument.Parse(stream);
        return Read(document.RootElement.GetProperty("id").GetString(), document.RootElement.GetProperty("value"));
    }

    private static IMetaDataItem Read(string id, JsonElement value)
    {
        switch (value.ValueKind)
        {
            case JsonValueKind.Object:
                var item = new ObjectMetadataItem(id);
                item.AddRange(value.EnumerateObject().Select(p => Read(p.Name, p.Value)));
                return item;
            case JsonValueKind.Array:
                var collection = new CollectionMetadataItem(id);
                collection.AddRange(value.EnumerateArray().Select((v, i) => Read(i.ToString(), v)));
                return collection;
            case JsonValueKind.Null:
                return new SingleMetadataItem(id, null);
            case JsonValueKind.String:
                return new SingleMetadataItem(id, value.GetString());
            default:
                return new SingleMetadataItem(id, value.GetRawText());
        }
    }
}
