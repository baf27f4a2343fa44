/*
 * Purposes coded 1 to 4. Zero names no member, so default(SearchPurposes) is an unnamed value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchPurposes
    {
        Execute = 1,
        Maintain = 3,
        Subselect = 2,
        SelectParent = 4
    }
}
