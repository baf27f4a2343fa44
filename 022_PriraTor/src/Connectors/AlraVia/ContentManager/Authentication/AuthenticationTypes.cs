/*
 * Lists the authentication schemes a connection can be configured with.
 */
namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication
{
    internal enum AuthenticationTypes
    {
        Basic,
        OpenIdConnect,
        Windows,
    }
}
