/*
 * Cusp date display: StartOfDay is 0 and the default, EndOfDay is 1.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CuspDateDisplayType
    {
        StartOfDay,
        EndOfDay
    }
}
