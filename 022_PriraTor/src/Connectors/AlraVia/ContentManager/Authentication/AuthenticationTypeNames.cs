/*
 * Translates the display names of the supported authentication types into the AuthenticationTypes
 * enum, and lists those names for selection.
 */
namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

internal static class AuthenticationTypeNames
{
    public const string Basic = "Basic";
    public const string OpenIdConnect = "OpenID Connect";
    public const string Windows = "Windows";

    public static string[] All => [Basic, OpenIdConnect, Windows];

    /// <summary>
    /// Matching is exact and case-sensitive; any other string, including null, throws
    /// ArgumentException.
    /// </summary>
    public static AuthenticationTypes ToEnum(string input)
    {
        return input switch
        {
            Basic => AuthenticationTypes.Basic,
            OpenIdConnect => AuthenticationTypes.OpenIdConnect,
            Windows => AuthenticationTypes.Windows,
            _ => throw new ArgumentException($"Unexpected authentication type: '{input}'"),
        };
    }
}
