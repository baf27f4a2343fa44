using System.Security.Principal;
using PriraTor.WebApps.Authentication;

namespace PriraTor.WebApps.Authorization.Executors;

/// <summary>
/// Decides one kind of operation on one kind of resource; each call runs on a fresh instance.
/// </summary>
public abstract class PermissionExecutorBase<T> where T : ExecutorInstanceBase
{
    public abstract bool Handles(string resource, string operation);

    protected abstract T createInstance();

    public bool Authorize(IPrincipal principal, string resource, string operation)
    {
        return createInstance().Authorize(principal, resource, operation);
    }

    public IEnumerable<UserSummary> Authorized(string resource, string operation)
    {
        return createInstance().Authorized(resource, operation);
    }
}

public abstract class ExecutorInstanceBase
{
    public abstract bool Authorize(IPrincipal principal, string resource, string operation);

    /// <summary>The users the operation on the resource is granted to.</summary>
    public abstract IEnumerable<UserSummary> Authorized(string resource, string operation);
}
