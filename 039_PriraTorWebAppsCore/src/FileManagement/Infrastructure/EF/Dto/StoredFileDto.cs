/*
 * Entity shapes for stored files: each file owns a list of metadata rows, and each row holds one
 * serialised item.
 */
namespace PriraTor.WebApps.FileManagement.Infrastructure.EF.Dto;

public class StoredFileDto
{
    public Guid Id { get; set; }
    public List<StoredFileMetadataDto> Metadata { get; set; } = new();
}

public class StoredFileMetadataDto
{
    public Guid Id { get; set; }
    /// <summary>One metadata item, serialised (read by Metadata.Serialization.Json.JsonMetadataItemReader).</summary>
    public byte[] Value { get; set; }
}
