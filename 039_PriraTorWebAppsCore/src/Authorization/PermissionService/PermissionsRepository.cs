using PriraTor.WebApps.Authorization.Legacy;

namespace PriraTor.WebApps.Authorization.PermissionService;

public interface IPermissionsRepository
{
    IEnumerable<IPermission> ForResource(string resource);
}

/// <summary>
/// Gathers a resource's permissions from every provider that knows the resource.
/// </summary>
public class PermissionsRepository : IPermissionsRepository
{
    private readonly IEnumerable<ILegacyPermissionProvider> _providers;

    public PermissionsRepository(IEnumerable<ILegacyPermissionProvider> providers)
    {
        _providers = providers;
    }

    public IEnumerable<IPermission> ForResource(string resource)
    {
        // ToList asks every matching provider once per call. A resource that no provider knows
        // gives an empty list, never null.
        return _providers.Where(p => p.ProvidesForResource(resource)).SelectMany(p => p.Get(resource)).ToList();
    }
}
