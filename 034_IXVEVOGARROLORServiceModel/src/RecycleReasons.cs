/*
 * Names reasons a record is recycled; NotRecycled = 0 means none, then Duplicate = 1 counts up to
 * Custom5 = 11.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum RecycleReasons
    {
        NotRecycled = 0,
        Duplicate,
        WorkingPaper,
        Draft,
        Reference,
        External,
        Personal,
        Custom1,
        Custom2,
        Custom3,
        Custom4,
        Custom5
    }
}
