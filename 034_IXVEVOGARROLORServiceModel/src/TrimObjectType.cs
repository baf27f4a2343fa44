/*
 * Four object scopes numbered 0 to 3, with All as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TrimObjectType
    {
        All = 0,
        Main = 1,
        Searchable = 2,
        WebClient = 3
    }
}
