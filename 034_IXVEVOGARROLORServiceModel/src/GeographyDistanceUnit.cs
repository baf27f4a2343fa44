/*
 * Distance units: Metres 0, Kilometres 1, Yard 2, Miles 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum GeographyDistanceUnit
    {
        Metres = 0,
        Kilometres = 1,
        Yard = 2,
        Miles = 3,
    }
}
