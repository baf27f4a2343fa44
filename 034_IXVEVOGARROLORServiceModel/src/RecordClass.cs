/*
 * Lists six record classes, with Vital = 0 and the rest counting up to Temporary = 5.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RecordClass
    {
        Vital = 0,
        Corporate,
        WorkGroup,
        Personal,
        Reference,
        Temporary
    }
}
