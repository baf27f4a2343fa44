/*
 * Recognises two fixed token endpoints by Uri equality and builds the extra authorization
 * parameters sent with them, as a new dictionary on each call.
 */
namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

internal static class GoogleOAuth
{
    private static readonly Uri[] _tokenEndpoints =
    [
        new("https://oauth2.googleapis.com/token"),
        new("https://www.googleapis.com/oauth2/v3/token")
    ];

    public static bool IsKnownTokenEndpoint(Uri tokenEndpoint) => _tokenEndpoints.Any(x => x == tokenEndpoint);

    public static Dictionary<string, string> GenerateAdditionalParameters()
    {
        return new Dictionary<string, string>
        {
            { "prompt", "consent" },
            { "access_type", "offline" },
        };
    }
}
