/*
 * Five client sign-in mechanisms numbered 0 to 4, with IntegratedWindows as the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ClientAuthenticationMechanism
    {
        IntegratedWindows,
        ExplicitWindows,
        Adfs,
        GoogleApps,
        OpenId
    }
}
