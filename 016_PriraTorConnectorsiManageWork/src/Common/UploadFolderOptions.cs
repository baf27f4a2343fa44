/*
 * Holds the folder and workspace criteria that UploadFolderOptionsBuilder takes from upload
 * fields. List and dictionary members are null rather than empty when their input was absent.
 */
namespace PriraTor.Connectors.iManageWork.Common;

internal class UploadFolderOptions
{
    public IReadOnlyList<string>? FolderByIds { get; init; }

    public string? PrivateSearchFolderByName { get; init; }

    public string? PublicSearchFolderByName { get; init; }

    public IReadOnlyDictionary<int, string>? WorkspaceByCustomProperties { get; init; }

    public string? WorkspaceByDescription { get; init; }

    public string? WorkspaceByName { get; init; }

    /// <summary>
    /// Folder names in order below the workspace, split from a backslash path.
    /// </summary>
    public IReadOnlyList<string>? SubFolderPath { get; init; }

    public string? WorkspaceTab { get; init; }

    public bool CreateMissingFoldersAndTabs { get; init; }
}
