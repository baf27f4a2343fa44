/*
 * Names record dispositions with fixed values 1, 2, 5, 6 and 7; 0, 3 and 4 have no member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RecordDisp
    {
        Active = 1,
        Inactive = 2,
        Archived = 5,
        Destroyed = 6,
        Transferred = 7
    }
}
