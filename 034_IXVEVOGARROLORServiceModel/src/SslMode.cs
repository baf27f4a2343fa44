/*
 * Six SSL modes numbered 0 to 5. Allow, not Disable, is the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SslMode
    {
        Allow = 0,
        Disable = 1,
        Prefer = 2,
        Require = 3,
        VerifyCA = 4,
        VerifyFull = 5
    }
}
