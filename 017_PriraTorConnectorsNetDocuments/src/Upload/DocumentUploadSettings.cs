/*
 * Both settings are `required`, so every initializer must set them.
 */
namespace PriraTor.Connectors.NetDocuments.Upload;

internal sealed record DocumentUploadSettings
{
    public required string                UploadMethod        { get; init; }
    public required bool CreateMissingFolders { get; init; }
}
