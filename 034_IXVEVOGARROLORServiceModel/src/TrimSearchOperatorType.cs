/*
 * Search operators 0 to 6, with And as zero. The brackets take 3 and 6.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TrimSearchOperatorType
    {
        LessThanOrEqualTo = 4,
        And = 0,
        GreaterThan = 5,
        LeftBracket = 3,
        Not = 2,
        Or = 1,
        RightBracket = 6
    }
}
