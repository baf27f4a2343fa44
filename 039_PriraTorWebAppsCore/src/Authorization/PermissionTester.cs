using System.Security.Claims;
using PriraTor.WebApps.Authorization.Agents;

namespace PriraTor.WebApps.Authorization;

public static class PermissionTester
{
    /// <summary>
    /// Returns whether any of the permissions applies to the principal; granted is true when
    /// at least one applies and none of those that apply is a denial.
    /// </summary>
    public static bool Test(ClaimsPrincipal principal, IEnumerable<IPermission> permissions, out bool granted)
    {
        var applying = permissions.Where(p => Matches(principal, p.Agent)).ToList();
        granted = applying.Count > 0 && applying.All(p => p.Grant);
        return applying.Count > 0;
    }

    static bool Matches(ClaimsPrincipal principal, IAgent agent) => agent switch
    {
        GlobalAgent => true,
        AuthenticatedAgent => principal.Identity?.IsAuthenticated == true,
        RoleAgent role => principal.IsInRole(role.RoleId),
        UserAgent user => string.Equals(principal.Identity?.Name, user.UserId, StringComparison.OrdinalIgnoreCase),
        EwaGroupAgent group => group.Users.Any(u => u.UserId == principal.FindFirstValue(ClaimTypes.NameIdentifier)),
        _ => false
    };
}
