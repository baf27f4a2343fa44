using System.Security.Claims;
using System.Security.Principal;

namespace PriraTor.WebApps.Authorization.PermissionService;

public interface IPermissionsService
{
    bool Authorize(IPrincipal principal, string resource, string operation);
}

/// <summary>
/// Grants an operation on a resource when a permission for it applies to the principal and none
/// of those that apply denies it.
/// </summary>
public class PermissionsService(IPermissionsRepository permissionsRepository) : IPermissionsService
{
    public bool Authorize(IPrincipal principal, string resource, string operation)
    {
        var permissions = permissionsRepository.ForResource(resource).Where(p => p.Operation == operation);
        return principal is ClaimsPrincipal user && PermissionTester.Test(user, permissions, out var granted) && granted;
    }
}
