/*
 * Enumerates three identifier kinds, FolderId, CabinetId and EnvId, valued 0 to 2.
 */
namespace PriraTor.Connectors.NetDocuments.Common
{
    public enum IdType
    {
        FolderId,
        CabinetId,
        EnvId,
    }
}
