namespace PriraTor.WebApps.Metadata;

/// <summary>A named metadata value: a single value, an object of named items or a collection of items.</summary>
public interface IMetaDataItem
{
    string Id { get; }
}

public class SingleMetadataItem(string id, string value) : IMetaDataItem
{
    public string Id { get; } = id;
    public string Value { get; } = value;

    public override string ToString() => Value;
}

public class ObjectMetadataItem(string id) : List<IMetaDataItem>, IMetaDataItem
{
    public string Id { get; } = id;
}

public class CollectionMetadataItem(string id) : List<IMetaDataItem>, IMetaDataItem
{
    public string Id { get; } = id;
}
