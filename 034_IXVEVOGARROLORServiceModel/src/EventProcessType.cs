/*
 * Event processor kinds with explicit, sparse values: 11, 12, 21 and 22 have no member, so a loop
 * over the numeric range meets unnamed values. Enum.GetValues returns only the named members.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EventProcessType
    {
        ContentIndex = 0,
        AuditLog = 1,
        SystemMonitor = 2,
        MailNotification = 3,
        ScheduleTriggers = 4,
        UserDefined = 5,
        WordIndexing = 6,
        AutoPartCreator = 7,
        Subscriptions = 8,
        Sharepoint = 9,
        EventStatistics = 10,
        StoreEventHandler = 13,
        AutoClassify = 14,
        InactiveRecords = 15,
        LdapSync = 16,
        RenderPDF = 17,
        RenderPDFAuto = 18,
        RenderOCR = 19,
        RenderSignedCopy = 20,
        RecordRecycle = 23,
        ExposedRecordUpdater = 24,
        MipScan = 25
    }
}
