/*
 * Copy-link targets: WindowsClient is 0 and the default, WebClient is 1.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum CopyLinkStyle
    {
        WindowsClient,
        WebClient
    }
}
