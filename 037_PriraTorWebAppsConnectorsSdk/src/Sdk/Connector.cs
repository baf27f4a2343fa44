using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.WebApps.Connectors.Sdk;

/// <summary>
/// A connector plug-in: the program loads it, asks for its settings and actions, and runs them.
/// </summary>
public interface IConnector
{
    string Id { get; }

    string DisplayName { get; }

    string Description { get; }

    bool Load(IContext context, IServiceCollection services);

    bool Unload(IContext context);

    bool Heartbeat(IContext context);

    void RegisterActions(IContext context, IConnectorActions actions);

    bool SettingDefinitions(IContext context, ISettings settingDefinitions);

    bool InteractiveAuthorisationParameters(IContext context, ISettings connectionSettings, InteractiveAuthorisationParameters authorisationParameters);

    Task<ActionResult> CheckUserAuthAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, CancellationToken cancellationToken);
}

/// <summary>
/// What the program gives a connector on every call.
/// </summary>
public interface IContext
{
    ILogger Logger { get; }

    /// <summary>
    /// A service the program offers, or one the connector registered in Load.
    /// </summary>
    T GetService<T>();
}

public interface IConnectorActions
{
    /// <summary>
    /// Registers an action; the factory is called for every use.
    /// </summary>
    void RegisterType<TAction, TImpl>(Func<TImpl> factory, ActionDescription description)
        where TAction : IActionProvider
        where TImpl : TAction;
}

/// <summary>
/// Common base of every action.
/// </summary>
public interface IActionProvider
{
    bool SettingDefinitions(IContext context, ISettings settingDefinitions);
}

public class ActionDescription(string key, string displayName, string description)
{
    public string Key { get; } = key;

    public string DisplayName { get; } = displayName;

    public string Description { get; } = description;
}
