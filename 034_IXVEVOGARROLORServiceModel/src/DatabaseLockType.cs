/*
 * Database lock kinds fixed at 2 to 8; no member is 0, so a default value names none.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DatabaseLockType
    {
        EventStatistics = 2,
        ScheduleTriggers = 3,
        StoreClaimUpdates = 4,
        RecordCreationStatistics = 5,
        OriginContainerAllocation = 6,
        GetNextUriStrict = 7,
        SpaceTotalUpdate = 8
    }
}
