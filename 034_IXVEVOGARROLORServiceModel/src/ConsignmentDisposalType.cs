/*
 * Disposal kinds start at 1, so the default value 0 names no member.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ConsignmentDisposalType
    {
        Archive = 1,
        Transfer = 2,
        Destroy = 3
    }
}
