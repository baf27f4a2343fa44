/*
 * Reads loosely typed JSON booleans: the token's value is turned into text, lowercased and
 * trimmed, then matched against fixed true and false words, and anything else is handed to a plain
 * serialiser. Writing is switched off, so output keeps the default boolean form.
 */
using System;
using JsonReader = Newtonsoft.Json.JsonReader;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;
using JsonConverter = Newtonsoft.Json.JsonConverter;
using JsonWriter = Newtonsoft.Json.JsonWriter;

namespace PriraTor.Connectors.NetDocuments.ApiClients;

/// <summary>
/// Converts a JSON boolean to (Nullable)boolean value type
/// </summary>
public class BooleanJsonConverter : JsonConverter
{
    public override bool CanConvert(Type object_type)
    {
        if (typeof(bool?).IsAssignableFrom(object_type))
        {
            return true;
        }

        return false;
    }

    public override object ReadJson(JsonReader reader, Type object_type, object? existing_value, JsonSerializer serialiser)
    {
        // Numeric tokens match too, as 1 becomes "1"; a null value or text such as "2" reaches the
        // fallback, which uses a new JsonSerializer without the caller's settings or converters.
        return reader.Value?.ToString()?.ToLower().Trim() switch
        {
            "true" or "yes" or "1" or "y" => true,
            "false" or "no" or "0" or "n" => false,
            _ => new JsonSerializer().Deserialize(reader, object_type)!,
        };
    }

    public override bool CanWrite => false;

    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
    }
}
