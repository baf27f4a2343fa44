namespace PriraTor.WebApps.Authorization.Agents;

/// <summary>
/// Who a permission is for.
/// </summary>
public interface IAgent
{
}

/// <summary>Every user, signed in or not.</summary>
public class GlobalAgent : IAgent
{
}

/// <summary>Every signed-in user.</summary>
public class AuthenticatedAgent : IAgent
{
}

/// <summary>The users in a role (a directory group).</summary>
public class RoleAgent : IAgent
{
    public RoleAgent(string roleId)
    {
        RoleId = roleId;
    }

    public string RoleId { get; }
}

/// <summary>One user, by user name.</summary>
public class UserAgent : IAgent
{
    public UserAgent(string userId)
    {
        UserId = userId;
    }

    public string UserId { get; }
}

/// <summary>The members of one of the program's own user groups, copied from the settings.</summary>
public class EwaGroupAgent : IAgent
{
    public List<EwaGroupAgentUser> Users { get; set; } = new();
}

public class EwaGroupAgentUser
{
    public EwaGroupAgentUser(string userId, string email, string displayName)
    {
        UserId = userId;
        Email = email;
        DisplayName = displayName;
    }

    public string UserId { get; }
    public string Email { get; }
    public string DisplayName { get; }
}
