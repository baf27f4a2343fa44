/*
 * Path kinds coded 0 to 39, with Calendar as zero and many written as hex literals. The numbers 2,
 * 9, 11, 22, 24 and 32 belong to no member, so casting them gives unnamed values.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TrimPathType
    {
        AddinDeploymentPath = 20,
        AppDataRootDir = 0x12,
        AsynchTransferToWGSPath = 0x15,
        AuditLog = 10,
        Captions = 1,
        Calendar = 0,
        ClientDocumentCache = 6,
        ClientLogs = 8,
        ClientDownloadCache = 0x23,
        ExternalIconCachePath = 0x27,
        Favorites = 5,
        GisInterfaceFile = 0x25,
        OfficeIntegrationStagingPath = 0x26,
        OutlookLogPath = 0x13,
        RenderConfigPath = 0x1f,
        SomewhereForTempFiles = 4,
        StoreSubfolderMonitoring = 30,
        SystemDictionaries = 0x1d,
        UserButtonBitmaps = 0x10,
        QueueProcessingLogs = 12,
        ServerLogs = 14,
        ThreadDataQueues = 13,
        TopDrawerDB = 15,
        TopDrawerDocuments = 0x11,
        UserConfigFiles = 0x1c,
        UserDictionaries = 3,
        WorkgroupConfigPath = 0x17,
        WorkgroupDocumentCache = 7,
        /// <summary>
        /// The WorkgroupPending entries are 0x21 (33) for Failures, 0x22 (34) for Quarantine, 0x24
        /// (36) for Info and 0x1b (27) for the folder.
        /// </summary>
        WorkgroupPendingFailures = 0x21,
        WorkgroupPendingFolder = 0x1b,
        WorkgroupPendingInfo = 0x24,
        WorkgroupPendingQuarantine = 0x22,
        WorkgroupStreamingFolder = 0x1a,
        TrimBinaries = 0x19
    }
}
