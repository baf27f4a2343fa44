using PriraTor.WebApps.Administration.Infrastructure.Models;
using PriraTor.WebApps.Administration.Infrastructure.Models.Pages;
using PriraTor.WebApps.Authorization.Agents;
using PriraTor.WebApps.Authorization.Legacy;

namespace PriraTor.WebApps.Authorization.Contracts.Pages.Classification;

public static class ClassificationResource
{
    public const string Prefix = "http://webapps.prirator.com/resource/classification/page#";

    public static string ForPage(string pageId) => Prefix + pageId;
}

public static class OperationNameList
{
    public const string ClassificationView = "http://webapps.prirator.com/authorization/operations/classification/page#view";
    public const string ClassificationUpload = "http://webapps.prirator.com/authorization/operations/classification/page#upload";
    public const string ClassificationManage = "http://webapps.prirator.com/authorization/operations/classification/page#manage";
}

/// <summary>
/// The classification permissions of a page, from its settings: Read grants view; ReadWrite
/// grants view, upload and manage; administrators get all three. Unknown pages get none.
/// </summary>
public class ClassificationPermissionProvider(Lazy<SettingsModel> settings) : ILegacyPermissionProvider
{
    static readonly string[] Read = { OperationNameList.ClassificationView };
    static readonly string[] ReadWrite = { OperationNameList.ClassificationView, OperationNameList.ClassificationUpload, OperationNameList.ClassificationManage };

    public bool ProvidesForResource(string resource) => resource.StartsWith(ClassificationResource.Prefix);

    public IEnumerable<Permission> Get(string resource)
    {
        var page = settings.Value.AppPages.FirstOrDefault(p => ClassificationResource.ForPage(p.Id) == resource);
        if (page == null)
        {
            return Enumerable.Empty<Permission>();
        }
        var grants = page.Permissions.AllowedUsers.Select(u => ((IAgent)new UserAgent(u.UserName), u.Permission))
            .Concat(page.Permissions.AllowedGroups.Select(g => ((IAgent)new RoleAgent(g.GroupName), g.Permission)))
            .Concat(page.Permissions.AllowedEwaGroups.Select(g => ((IAgent)ewaGroup(g.GroupId), g.Permission)))
            .Append((new RoleAgent("http://ewa.prirator.com.au/security/roles/administrator"), PermissionLevel.ReadWrite));
        return grants.SelectMany(g => (g.Item2 == PermissionLevel.ReadWrite ? ReadWrite : Read)
            .Select(operation => Permission.Create(g.Item1, resource, operation, true))).ToList();
    }

    EwaGroupAgent ewaGroup(string groupId)
    {
        var group = settings.Value.UserGroupConfiguration.Groups.FirstOrDefault(g => g.Id.ToString() == groupId);
        return new EwaGroupAgent { Users = group?.Users.Select(u => new EwaGroupAgentUser(u.UserId, u.Email, u.Name)).ToList() ?? new() };
    }
}
