/*
 * Holds four required, init-only values for a parent folder. Unlike the parent file record, it has
 * no home location id.
 */
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

internal record CreateParentFolderOptions
{
    public required string TypeId              { get; init; }
    public required string FolderName          { get; init; }
    public required SearchCondition SearchCondition { get; init; }
    public required IReadOnlyList<CatalogueFieldValue> CatalogueFieldValues { get; init; }
}
