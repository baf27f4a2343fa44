/*
 * Five location roles numbered 0 to 4 in declaration order.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchLocationType
    {
        Current = 0,
        Home = 1,
        Owner = 2,
        Creator = 3,
        CheckedOutTo = 4
    }
}
