/*
 * Classification purposes numbered by position from ForRecordCreation at 0 to
 * FindAlternateContainerFor at 13.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ClassificationPurpose
    {
        ForRecordCreation,
        RecordSelection,
        RecordTypeStart,
        Maintain,
        Unspecified,
        FindContainerFor,
        AttachDocument,
        EditDocument,
        BrowseRecords,
        ViewDocument,
        AttachRendition,
        RelocateRecord,
        DefaultContainer,
        FindAlternateContainerFor,
        /// <summary>
        /// Fixed at 15, which leaves 14 without a name.
        /// </summary>
        GpsSearch = 15
    }
}
