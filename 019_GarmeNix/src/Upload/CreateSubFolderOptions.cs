/*
 * Groups a type id, folder name and catalogue field values into one immutable record.
 */
using System.Collections.Generic;
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

internal record CreateSubFolderOptions
{
    /// <summary>
    /// Each property is required, so every initializer must set all three.
    /// </summary>
    public required string TypeId { get; init; }
    public required string FolderName { get; init; }
    public required IReadOnlyList<CatalogueFieldValue> CatalogueFieldValues { get; init; }
}
