/*
 * Two int-backed enums: a disposal schedule status with eight values from 0 to 7, and a disposal
 * type running from None to Destroyed.
 */
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DisposalScheduleStatus
    {
        Pending = 0,
        AlreadyDisposed = 1,
        Unspecified = 2,
        WaitingUntilInactive = 3,
        NoRelevantTriggers = 4,
        WaitingOnTriggerDate = 5,
        Scheduled = 6,
        SetWithoutSchedule = 7
    }
    public enum DisposalType
    {
        None = 0,
        Archived = 1,
        Transferred = 2,
        Destroyed = 3
    }
}
