/*
 * Outcome codes with explicit values, so their numbers stay fixed even if members are reordered.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api;

public enum ResultStatus
{
    Success = 0,
    Cancelled = 1,
    Error = 2,
    Unauthorised = 3
}
