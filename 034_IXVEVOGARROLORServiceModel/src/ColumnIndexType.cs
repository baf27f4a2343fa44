/*
 * Column index kinds numbered 0 to 5, with NotAnIndex at 0 as the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ColumnIndexType
    {
        NotAnIndex,
        DuplicatesAllowed,
        Unique,
        Primary,
        Upper,
        UniqueUpper
    }
}
