using PriraTor.iManageWork.RestApi.Authentication;

namespace PriraTor.Connectors.iManageWork.Authentication;

/// <summary>
/// The OAuth scope asked for: "admin" for the admin access level, else "user".
/// </summary>
internal static class OAuthScopes
{
    public static string[] FromAccessLevel(AccessLevels access_level)
        => [access_level == AccessLevels.Admin ? "admin" : "user"];
}
