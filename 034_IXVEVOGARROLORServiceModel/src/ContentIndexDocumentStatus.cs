/*
 * Fourteen per-document content index outcomes numbered 0 to 13. FileOkay is 0, so an unset status
 * reads as FileOkay, and Other is 13.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ContentIndexDocumentStatus
    {
        FileOkay,
        FileTooBig,
        FileNotIndexable,
        FileTypeSuppressed,
        FileEmptyOrMissing,
        RecordTypeSuppressed,
        NetworkError,
        ManageInPlaceError,
        FileIsArchive,
        MetadataOnly,
        NoTextExtracted,
        RMSDecryptionFailed,
        PasswordProtected,
        Other
    }
}
