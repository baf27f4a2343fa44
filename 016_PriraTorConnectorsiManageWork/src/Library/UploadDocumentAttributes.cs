/*
 * Two init-only records group upload options: one holds flags and document references that change
 * how the upload is handled, and the other holds the target folder shortcut plus optional extra
 * folder names.
 */
using PriraTor.iManageWork.RestApi.Models;

namespace PriraTor.Connectors.iManageWork.Library;

internal record UploadDocumentModifiers
{
    public string? CopyProfileFromDocument { get; init; } = null;
    public string? PopulateClientUsingMatter { get; init; } = null;
    public int ClientAttributeNumber { get; init; }
    public int MatterAttributeNumber { get; init; }
    public bool DeclareAsRecord { get; init; } = false;
    public string? DocumentForIncrement { get; init; } = null;
    public string? DocumentForReplacement { get; init; } = null;
    public bool CreateMissingFolders { get; init; } = false;
    /// <summary>
    /// Being required, this must be set in every object initializer, so the false default never
    /// takes effect on its own.
    /// </summary>
    public required bool SupervisedImportMode { get; init; } = false;
}

internal record UploadDocumentParents
{
    public IShortcut? Folder { get; init; } = null;
    public IList<string>? AdditionalFolders { get; init; } = null;
}
