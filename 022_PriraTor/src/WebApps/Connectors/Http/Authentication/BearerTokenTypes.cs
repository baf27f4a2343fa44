/*
 * Distinguishes an access token from an ID token for bearer authentication.
 */
namespace PriraTor.WebApps.Connectors.Http.Authentication
{
    public enum BearerTokenTypes
    {
        AccessToken,
        IdToken,
    }
}
