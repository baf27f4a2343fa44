namespace PriraTor.Connectors.AlraVia.ContentServer.Rest;

/// <summary>
/// Unique address for attributes in Content servers category system.
/// </summary>
public record CategoryAttributeHandle
{
    private const string Delimiter = "::";

    public required long CategoryId { get; init; }
    public required int CategoryVersion { get; init; }

    /// <summary>
    /// Attribute's name.
    /// </summary>
    public required string Name { get; init; }

    /// <summary>
    /// Attribute's set (only appicable to set attributes)
    /// </summary>
    public required string SetName { get; init; }

    /// <summary>
    /// Index of a set's row (only appicable to set attributes)
    /// </summary>
    public required int RowIndex { get; init; }

    /// <summary>
    /// Convert the attribute identifier to string format that can be used as PriraTor document template
    /// attribute name.
    /// </summary>
    public string Serialise()
    {
        // An empty SetName falls back to the three-part form, e.g. 12::3::Title; otherwise it
        // gives 12::3::S::2::Title.
        if (!string.IsNullOrEmpty(SetName))
        {
            return string.Join(Delimiter, CategoryId, CategoryVersion, SetName, RowIndex, Name);
        }

        return string.Join(Delimiter, CategoryId, CategoryVersion, Name);
    }


    public static CategoryAttributeHandle Deserialise(string input)
    {
        // A name or set name containing "::" adds parts, so the string is rejected or split in the
        // wrong places.
        var values = input.Split(new[] { Delimiter }, StringSplitOptions.None);

        // Only three or five parts are valid; four parts, or an empty input, throw.
        return values.Length switch
        {
            3 => DeserialisePrimitiveAttribute(values),
            5 => DeserialiseSetRowAttribute(values),
            _ =>
                throw new Exception(
                    "Attribute identifier string is invalid! Format should be 'CategoryID::Version::AttributeName'")
        };
    }

    private static CategoryAttributeHandle DeserialisePrimitiveAttribute(string[] values)
    {
        try
        {
            // SetName null and RowIndex 0 make this serialise back to the three-part form.
            return new CategoryAttributeHandle
            {
                CategoryId = long.Parse(values[0]),
                CategoryVersion = int.Parse(values[1]),
                Name = values[2],
                SetName = null,
                RowIndex = 0
            };
        }
        catch
        {
            // Any parse failure, including overflow, is rethrown without the original exception.
            throw new Exception(
                "Attribute identifier string is invalid. Format should be 'CategoryID::Version::AttributeName'");
        }
    }

    private static CategoryAttributeHandle DeserialiseSetRowAttribute(string[] values)
    {
        try
        {
            // RowIndex is taken as given; negative values are accepted.
            return new CategoryAttributeHandle
            {
                CategoryId = long.Parse(values[0]),
                CategoryVersion = int.Parse(values[1]),
                SetName = values[2],
                RowIndex = int.Parse(values[3]),
                Name = values[4]
            };
        }
        catch
        {
            throw new Exception(
                "Attribute identifier string is invalid! Format should be 'CategoryID::Version::SetName::SetIndex::AttributeName'");
        }
    }
}
