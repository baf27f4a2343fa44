/*
 * Holds the upload import settings, each property marked with ImportSetting. CreateMissingFolders
 * feeds UploadFolderOptionsBuilder, and SupervisedImportMode is required, so every initializer
 * must set it.
 */
using PriraTor.WebApps.Connectors.Sdk.Configurations;

namespace PriraTor.Connectors.iManageWork.Common;

internal class DocumentUploadSettings
{
    [ImportSetting]
    public bool AutoSearch { get; set; }

    [ImportSetting]
    public int ClientAttribute { get; set; }

    [ImportSetting]
    public int MatterAttribute { get; set; }

    [ImportSetting]
    public int MaxResults { get; set; }

    [ImportSetting]
    public bool CreateMissingFolders { get; set; }

    [ImportSetting]
    public bool BypassDocumentUpload { get; set; }

    [ImportSetting]
    public required bool SupervisedImportMode { get; init; }
}
