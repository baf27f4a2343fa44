/*
 * Database error categories coded 0 to 7, with Unspecified as zero, listed out of numeric order.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SqlErrorTypes
    {
        Unspecified = 0,
        AdoTimeout = 6,
        Deadlock = 1,
        FailOver = 7,
        QueryTooComplex = 4,
        ReferentialViolation = 2,
        Timeout = 5,
        UniqueConstraintError = 3
    }
}
