/*
 * Option set identifiers coded 0 to 43, with Unknown as zero, in both decimal and hex literals.
 * The values 1, 7, 13 and 14 name no member. After Unknown the list is alphabetical, so each
 * number must be read from its value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UserOptionSetIds
    {
        Unknown = 0,
        Appearance = 0x18,
        BlockedSearchMethods = 20,
        CascadeProperties = 40,
        CommandShortcuts = 38,
        ConsignmentLog = 0x16,
        CustomUserTypes = 0x23,
        DashboardConfig = 0x29,
        DroppedFiles = 11,
        DroppedFolders = 12,
        Dropzone = 0x15,
        ElasticSearchMetadata = 0x27,
        Email = 9,
        EmailingRecords = 0x12,
        ExplorerConfig = 0x24,
        ExternalSharing = 0x22,
        FavoriteSearchMethods = 0x20,
        FileTypes = 0x1a,
        GisData = 0x1c,
        Integration = 8,
        Locale = 2,
        MobileConfig = 0x2a,
        Outlook = 0x13,
        PolicyCentre = 0x1b,
        PrintMergeConfig = 0x2b,
        RecentSearchMethods = 0x21,
        Reporter = 10,
        Ribbon = 0x17,
        Search = 5,
        SelectRecordType = 0x25,
        SortAndFilter = 15,
        Spelling = 4,
        Startup = 3,
        StoreMetadata = 30,
        /// <summary>
        /// 0x1f is 31, between StoreMetadata at 30 and FavoriteSearchMethods at 0x20 (32).
        /// </summary>
        TraySortAndFilter = 0x1f,
        TreeBox = 0x10,
        Viewer = 6,
        ViewPane = 0x11,
        WebClient = 0x19,
        WebClientCommandBar = 0x1d
    }
}
