
/*
 * Exposes which AuthenticationTypes value a set of options describes.
 */
namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication
{
    internal interface IAuthenticationOptions
    {
        AuthenticationTypes Type { get; }
    }
}
