/*
 * Filter categories coded 0 to 7, each value used once, declared out of numeric order.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchFilterTypes
    {
        All = 0,
        Class = 2,
        DateRegistered = 6,
        Disposition = 3,
        FileType = 5,
        Finalized = 4,
        RecordType = 1,
        Subselect = 7
    }
}
