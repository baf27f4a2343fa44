using PriraTor.WebApps.Authentication;

namespace PriraTor.WebApps.Authorization;

/// <summary>
/// Users are the same user when their ids are equal.
/// </summary>
public class UserEqualityComparer : IEqualityComparer<UserSummary>
{
    public bool Equals(UserSummary x, UserSummary y) => x?.Id == y?.Id;

    public int GetHashCode(UserSummary obj) => obj.Id?.GetHashCode() ?? 0;
}
