namespace PriraTor.WebApps.Indexing.ReadModel;

/// <summary>The stored file an item stands for (its Id is the file's Id in the file store).</summary>
public class IndexingItemFile
{
    public Guid Id { get; set; }
    public string Name { get; set; }
}

/// <summary>A metadata value of an item, as the read model keeps it.</summary>
public class IndexingItemMetadataValue
{
    public Guid Id { get; set; }
}
