namespace PriraTor.WebApps.Authorization.Legacy;

/// <summary>
/// Supplies the permissions of the resources it knows.
/// </summary>
public interface ILegacyPermissionProvider
{
    bool ProvidesForResource(string resource);
    IEnumerable<Permission> Get(string resource);
}
