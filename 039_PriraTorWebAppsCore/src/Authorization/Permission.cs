using PriraTor.WebApps.Authorization.Agents;

namespace PriraTor.WebApps.Authorization;

/// <summary>
/// A grant (or denial) of one operation on one resource to an agent.
/// </summary>
public interface IPermission
{
    IAgent Agent { get; }
    string Resource { get; }
    string Operation { get; }
    bool Grant { get; }
}

public class Permission : IPermission
{
    public IAgent Agent { get; private set; }
    public string Resource { get; private set; }
    public string Operation { get; private set; }
    public bool Grant { get; private set; }

    public static Permission Create(IAgent agent, string resource, string operation, bool grant)
    {
        return new Permission { Agent = agent, Resource = resource, Operation = operation, Grant = grant };
    }
}
