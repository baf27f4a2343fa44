/*
 * Four start points numbered 0 to 3, with Default as the zero value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchStartPoint
    {
        Default = 0,
        All = 1,
        Favorites = 2,
        Search = 3
    }
}
