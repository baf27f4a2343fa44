namespace PriraTor.WebApps.Authentication;

/// <summary>
/// The user directory the program signs users in against.
/// </summary>
public interface IAuthenticationService
{
    IEnumerable<UserSummary> GetUsers(UserSearchFilter filter);

    bool CanSyncGroups { get; }

    /// <summary>Brings the directory's groups up to date.</summary>
    Task SyncGroups(CancellationToken cancellationToken);
}

public class UserSummary
{
    public string Id { get; set; }
    public string Email { get; set; }
    public string DisplayName { get; set; }
}

/// <summary>
/// Term matches any part of a user's name, display name or e-mail; Role keeps the members of
/// that role. Unset criteria match every user.
/// </summary>
public class UserSearchFilter
{
    public string Term { get; set; }
    public string Role { get; set; }
}
