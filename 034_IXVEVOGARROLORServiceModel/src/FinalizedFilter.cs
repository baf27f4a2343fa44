/*
 * Finalized filter with Both at 0 as the default, then FinalizedOnly and UnfinalizedOnly.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum FinalizedFilter
    {
        Both = 0,
        FinalizedOnly = 1,
        UnfinalizedOnly = 2
    }
}
