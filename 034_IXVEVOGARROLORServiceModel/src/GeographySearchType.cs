/*
 * Search anchor kinds, numbered 0 to 2: near a coordinate, a record or a location.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum GeographySearchType
    {
        NearCoordinate = 0,
        NearRecord = 1,
        NearLocation = 2,
    }
}
