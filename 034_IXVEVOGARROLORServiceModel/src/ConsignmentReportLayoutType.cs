/*
 * Report layout sources: UseDefault is 0 and the default, UseTemplate is 1, UseCustom is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ConsignmentReportLayoutType
    {
        UseDefault,
        UseTemplate,
        UseCustom
    }
}
