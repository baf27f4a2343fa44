/*
 * Lists four ways a record can be declassified, numbered 0 to 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RecordDeclassifyTypes
    {
        OnDate,
        YearsAfter,
        Event,
        Exempt
    }
}
