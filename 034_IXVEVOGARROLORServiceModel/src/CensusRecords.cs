/*
 * Census record selections: All is 0 and the default, Missing is 1, Relocated is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CensusRecords
    {
        All,
        Missing,
        Relocated
    }
}
