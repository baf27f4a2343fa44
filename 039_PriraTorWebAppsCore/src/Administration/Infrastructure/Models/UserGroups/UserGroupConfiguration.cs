using PriraTor.WebApps.Administration.Infrastructure.Models.Pages;

namespace PriraTor.WebApps.Administration.Infrastructure.Models.UserGroups;

/// <summary>
/// The program's own user groups, kept in its settings apart from the directory's groups.
/// </summary>
public class UserGroupConfiguration
{
    public List<UserGroup> Groups { get; set; } = new();
}

public class UserGroup
{
    public Guid Id { get; set; }
    public List<UserGroupUser> Users { get; set; } = new();
}

public class UserGroupUser
{
    public string UserId { get; set; }
    public string Email { get; set; }
    public string Name { get; set; }
}

/// <summary>
/// A page's grant to one of the program's user groups, by the group's id.
/// </summary>
public class AllowedEwaGroups
{
    public string GroupId { get; set; }
    public PermissionLevel Permission { get; set; }
}
