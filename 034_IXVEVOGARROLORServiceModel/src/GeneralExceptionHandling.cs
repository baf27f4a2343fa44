/*
 * Exception handling: Ignore 0, Warn 1, Prevent 2, matching the first three
 * DocumentSecurityHandling values.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum GeneralExceptionHandling
    {
        Ignore = 0,
        Warn = 1,
        Prevent = 2
    }
}
