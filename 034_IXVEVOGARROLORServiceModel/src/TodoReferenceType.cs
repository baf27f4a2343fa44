/*
 * Reference kinds 0 to 7, with Fyi as zero. RefTypeOther1 to RefTypeOther5 take 3 to 7.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TodoReferenceType
    {
        Also = 1,
        Fyi = 0,
        RefTypeOther1 = 3,
        RefTypeOther2 = 4,
        RefTypeOther3 = 5,
        RefTypeOther4 = 6,
        RefTypeOther5 = 7,
        Update = 2
    }
}
