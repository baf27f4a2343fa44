/*
 * Holds seven required, init-only values for a sub file. It has no search condition, and adds a
 * disposal schedule, a primary keyword and a file number.
 */
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

internal record CreateSubFileOptions
{
    public required string TypeId           { get; init; }
    public required string FileName         { get; init; }
    public required string HomeLocationId   { get; init; }
    public required string DisposalSchedule { get; init; }
    public required string PrimaryKeyword   { get; init; }
    public required string FileNumber       { get; init; }
    /// <summary>
    /// Typed as a read-only list, so callers cannot add or remove entries through this property.
    /// </summary>
    public required IReadOnlyList<CatalogueFieldValue> CatalogueFieldValues { get; init; }
}
