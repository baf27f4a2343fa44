/*
 * Seven comparison operators numbered 0 to 6, with Matching, not EqualTo, as the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ComparisonType
    {
        Matching,
        EqualTo,
        NotEqualTo,
        LessThan,
        LessThanOrEqualTo,
        GreaterThan,
        GreaterThanOrEqualTo
    }
}
