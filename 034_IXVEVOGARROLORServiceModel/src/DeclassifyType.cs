/*
 * Declassify rules: AfterDate is 0 and the default, AfterEvent is 1, Exempt is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DeclassifyType
    {
        AfterDate,
        AfterEvent,
        Exempt
    }
}
