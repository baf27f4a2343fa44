/*
 * Systems coded 0 to 7, with Unknown as zero and Custom1 to Custom5 at 3 to 7.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum XdmsSystem
    {
        Custom1 = 3,
        Custom2 = 4,
        Custom3 = 5,
        Custom4 = 6,
        Custom5 = 7,
        Fas = 1,
        Sdm = 2,
        Unknown = 0
    }
}
