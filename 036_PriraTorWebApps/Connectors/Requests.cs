/*
 * Describes the body of a connector call and the JSON conversions used with it. ConnectorRequest
 * holds the settings dictionaries and the raw arguments, and each Argument helper reads a named
 * property only when Arguments is a JSON object. DocumentReferenceCollection keeps one reference
 * per key, and a repeated Add replaces the earlier one. CanonicalEnumConverterFactory builds one
 * converter per enum type: it reads names case-insensitively or plain numbers, and writes one
 * fixed name per value. PlainValueConverter turns object-typed values into strings, longs, doubles
 * or bools.
 */
using System.Collections;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.WebApps.Connectors;

/// <summary>
/// The body of a call: the connection settings, the user's authorisation, the action's settings
/// and the operation's arguments.
/// </summary>
public sealed class ConnectorRequest
{
    public Dictionary<string, JsonElement> ConnectionSettings { get; set; } = new();

    public ClientAuthorisation Authorisation { get; set; }

    public Dictionary<string, JsonElement> ActionSettings { get; set; } = new();

    public JsonElement Arguments { get; set; }

    /// <summary>
    /// Returns null when Arguments is not an object (a default JsonElement, for example), when the
    /// property is absent, or when it is JSON null. Strings come back unquoted and other kinds as
    /// raw JSON text, so {"n":5} gives "5" and {"o":{"a":1}} gives {"a":1}.
    /// </summary>
    public string Argument(string name)
        => Arguments.ValueKind == JsonValueKind.Object && Arguments.TryGetProperty(name, out var value) && value.ValueKind != JsonValueKind.Null
            ? value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText()
            : null;

    /// <summary>
    /// A present JSON null, unlike in Argument(string), still goes to Deserialize, which gives null
    /// for reference types. An absent property gives default(T), and a value of the wrong shape
    /// throws from the deserializer.
    /// </summary>
    public T Argument<T>(string name, JsonSerializerOptions options)
        => Arguments.ValueKind == JsonValueKind.Object && Arguments.TryGetProperty(name, out var value)
            ? value.Deserialize<T>(options)
            : default;

    /// <summary>
    /// A missing property gives a default JsonElement, whose ValueKind is Undefined, so callers
    /// test ValueKind rather than null.
    /// </summary>
    public JsonElement ArgumentElement(string name)
        => Arguments.ValueKind == JsonValueKind.Object && Arguments.TryGetProperty(name, out var value) ? value : default;
}

public sealed class DocumentReferenceCollection : IDocumentReferenceCollection
{
    private readonly List<DocumentReference> _references = new();

    public void Add(string key, string displayName, string internalValue, string displayValue = null, string linkValue = null, DocumentReferenceTypes type = DocumentReferenceTypes.Standard)
    {
        // Removing any earlier entry with the same key keeps keys unique. The key match is ordinal
        // and case-sensitive, and the new entry goes to the end, so enumeration order follows the
        // latest Add.
        _references.RemoveAll(r => r.Key == key);
        _references.Add(new DocumentReference
        {
            Key = key, DisplayName = displayName, InternalValue = internalValue, DisplayValue = displayValue, LinkValue = linkValue, Type = type
        });
    }

    public bool Contains(string key) => _references.Any(r => r.Key == key);

    /// <summary>
    /// Throws KeyNotFoundException instead of returning null, so callers check Contains first.
    /// </summary>
    public DocumentReference this[string key] => _references.FirstOrDefault(r => r.Key == key) ?? throw new KeyNotFoundException(key);

    public IEnumerator<DocumentReference> GetEnumerator() => _references.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

/// <summary>
/// Writes and reads enum values by name; where several names share a value (the SDK's aliases),
/// the first one declared is written.
/// </summary>
public sealed class CanonicalEnumConverterFactory : JsonConverterFactory
{
    public override bool CanConvert(Type typeToConvert) => typeToConvert.IsEnum;

    /// <summary>
    /// Reflection closes Converter&lt;T&gt; over the requested type; the struct, Enum constraint
    /// holds because CanConvert admits only enums.
    /// </summary>
    public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        => (JsonConverter)Activator.CreateInstance(typeof(Converter<>).MakeGenericType(typeToConvert))!;

    private sealed class Converter<T> : JsonConverter<T> where T : struct, Enum
    {
        /// <summary>
        /// Built once per enum type, because the field is static in a generic class. Values shared
        /// by several names are grouped and the field with the lowest metadata token wins, so with
        /// A = 1 and B = 1 the value 1 maps to "A".
        /// </summary>
        private static readonly Dictionary<T, string> Names = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
            .GroupBy(f => (T)f.GetValue(null)!)
            .ToDictionary(g => g.Key, g => g.OrderBy(f => f.MetadataToken).First().Name);

        /// <summary>
        /// Numbers are cast without checking that the value is defined, so 99 reads as (T)99.
        /// Strings parse case-insensitively, and any other token kind makes GetString throw.
        /// </summary>
        public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            => reader.TokenType == JsonTokenType.Number
                ? (T)Enum.ToObject(typeof(T), reader.GetInt32())
                : Enum.TryParse<T>(reader.GetString(), true, out var value) ? value : throw new JsonException($"'{reader.GetString()}' is not a {typeof(T).Name}");

        /// <summary>
        /// Values with no named field, such as flag combinations, fall back to ToString, which
        /// gives "A, B" or digits.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
            => writer.WriteStringValue(Names.TryGetValue(value, out var name) ? name : value.ToString());
    }
}

/// <summary>
/// Reads a value declared as object (a token's additional properties) as the string, number or
/// bool it holds, as the token client made it, rather than as a JsonElement.
/// </summary>
public sealed class PlainValueConverter : JsonConverter<object>
{
    /// <summary>
    /// Integers that fit in a long become long and all other numbers double, so 3 reads as 3L and
    /// 3.5 as 3.5. Objects and arrays stay as JsonElement.
    /// </summary>
    public override object Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.TokenType switch
    {
        JsonTokenType.String => reader.GetString(),
        JsonTokenType.True or JsonTokenType.False => reader.GetBoolean(),
        JsonTokenType.Number => reader.TryGetInt64(out var number) ? number : reader.GetDouble(),
        _ => JsonElement.ParseValue(ref reader),
    };

    /// <summary>
    /// Passing the runtime type picks that type's own converter, so a long is written as a JSON
    /// number and this converter is not called again.
    /// </summary>
    public override void Write(Utf8JsonWriter writer, object value, JsonSerializerOptions options)
        => JsonSerializer.Serialize(writer, value, value.GetType(), options);
}
