/*
 * Init-only upload settings; attaching the file stays off unless set.
 */
namespace PriraTor.Connectors.VelviNix.Ecm.Actions;

internal record UploadDocumentProviderSettings
{
    public bool AttachFileToDocument { get; init; } = false;

    /// <summary>
    /// Stays 0 when not initialized, since no default is given.
    /// </summary>
    public int UploadChunkSize { get; init; }
}
