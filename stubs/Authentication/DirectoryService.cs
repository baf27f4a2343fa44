// Stands in for the outside user directory behind PriraTor.WebApps.Authentication.IAuthenticationService:
// users and groups come from the "Directory" settings; a group sync reads the groups again.
using Microsoft.Extensions.Configuration;
using PriraTor.WebApps.Authentication;

namespace Authentication.Stub;

public class DirectoryUser
{
    public string Id { get; set; }
    public string UserName { get; set; }
    public string DisplayName { get; set; }
    public string Email { get; set; }
    public string Password { get; set; }
}

public class DirectoryGroup
{
    public string Name { get; set; }
    public List<string> Members { get; set; } = new();
}

public class DirectoryService : IAuthenticationService
{
    private readonly IConfigurationSection _settings;
    private readonly List<DirectoryUser> _users;
    private List<DirectoryGroup> _groups;

    public DirectoryService(IConfiguration configuration)
    {
        _settings = configuration.GetSection("Directory");
        _users = _settings.GetSection("Users").Get<List<DirectoryUser>>() ?? new();
        _groups = _settings.GetSection("Groups").Get<List<DirectoryGroup>>() ?? new();
    }

    public bool CanSyncGroups => _settings.GetValue<bool>("CanSyncGroups");

    /// <summary>
    /// Reads the groups from the settings one by one, waiting SyncDelay milliseconds for each as a
    /// remote directory would take; a cancelled sync keeps the groups it had.
    /// </summary>
    public async Task SyncGroups(CancellationToken cancellationToken)
    {
        var groups = new List<DirectoryGroup>();
        foreach (var section in _settings.GetSection("Groups").GetChildren())
        {
            await Task.Delay(_settings.GetValue<int>("SyncDelay"), cancellationToken);
            groups.Add(section.Get<DirectoryGroup>());
        }
        _groups = groups;
    }

    public IEnumerable<UserSummary> GetUsers(UserSearchFilter filter)
    {
        return _users
            .Where(u => string.IsNullOrEmpty(filter.Term) || new[] { u.UserName, u.DisplayName, u.Email }
                .Any(v => v?.Contains(filter.Term, StringComparison.OrdinalIgnoreCase) == true))
            .Where(u => string.IsNullOrEmpty(filter.Role) || RolesOf(u).Contains(filter.Role))
            .Select(u => new UserSummary { Id = u.Id, Email = u.Email, DisplayName = u.DisplayName })
            .ToList();
    }

    /// <summary>The user whose name and password these are, or null.</summary>
    public DirectoryUser SignIn(string userName, string password) =>
        _users.FirstOrDefault(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase) && u.Password == password);

    public IEnumerable<string> RolesOf(DirectoryUser user) =>
        _groups.Where(g => g.Members.Contains(user.UserName, StringComparer.OrdinalIgnoreCase)).Select(g => g.Name);
}
