/*
 * Immutable record carrying the inputs for a parent file, compared by value rather than by
 * reference.
 */
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

/// <summary>
/// An object initializer that leaves out any required member fails to compile.
/// </summary>
internal record CreateParentFileOptions
{
    public required string TypeId              { get; init; }
    public required string FileName            { get; init; }
    public required string HomeLocationId      { get; init; }
    public required SearchCondition SearchCondition { get; init; }
    public required IReadOnlyList<CatalogueFieldValue> CatalogueFieldValues { get; init; }
}
