namespace PriraTor.Connectors.SharePointOnline.Actions;

/// <summary>
/// The upload action's own settings, as LoadSettings reads them.
/// </summary>
internal class UploadDocumentProviderSettings
{
    public bool CreateMissingFolders { get; init; }
    public NamingConflictActions NamingConflictAction { get; init; }
    public bool BypassDocumentUpload { get; init; }
}
