/*
 * Discovers, loads and holds the connectors for the program's lifetime. At construction it scans
 * the DLLs in the base directory in name order and skips those whose metadata does not reference
 * the SDK assembly. For each concrete IConnector with a public parameterless constructor it
 * creates an instance, lets it fill a private service collection in Load, builds that into a
 * provider and collects the actions it registers. Connectors are then found by id, ignoring case.
 * Dispose unloads each one and disposes its provider.
 */
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using PriraTor.WebApps.Connectors.Sdk;

namespace PriraTor.WebApps.Connectors;

/// <summary>
/// The connectors the program runs: every IConnector in the assemblies beside the program that
/// reference the connector SDK, loaded once, each with the services it registered in Load.
/// </summary>
public sealed class ConnectorCatalog : IDisposable
{
    /// <summary>
    /// Keyed by connector id, ignoring case; a later connector with the same id replaces the
    /// earlier one.
    /// </summary>
    private readonly Dictionary<string, LoadedConnector> _connectors = new(StringComparer.OrdinalIgnoreCase);

    public ConnectorCatalog(ILoggerFactory loggerFactory, ILogger<ConnectorCatalog> logger)
    {
        // FindConnectorTypes is lazy, so each assembly is loaded only as this loop reaches it, and
        // an exception thrown here by Activator or Load ends the constructor.
        foreach (var type in FindConnectorTypes(logger))
        {
            var connector = (IConnector)Activator.CreateInstance(type)!;
            // Each connector gets its own service collection and provider, so its registrations
            // are not visible to other connectors or to the host.
            var services = new ServiceCollection();
            services.AddSingleton(loggerFactory);
            services.AddLogging();
            services.AddOptions();
            services.AddHttpClient();
            services.AddSingleton<IOAuth2AuthenticationHandlerFactory, OAuth2AuthenticationHandlerFactory>();

            // The logger is named after the connector's full type name and is also registered as a
            // plain ILogger for the connector's services.
            var context = new ConnectorContext(loggerFactory.CreateLogger(type.FullName!));
            services.AddSingleton(context.Logger);
            // Services is still null during Load, so GetService on the context returns default
            // there; a refusing connector is dropped and never gets a provider.
            if (!connector.Load(context, services))
            {
                logger.LogWarning("Connector {Id} refused to load", connector.Id);
                continue;
            }

            // Built only after Load has added its registrations, and assigned before
            // RegisterActions so actions can resolve services.
            context.Services = services.BuildServiceProvider();
            var actions = new ConnectorActions();
            connector.RegisterActions(context, actions);
            _connectors[connector.Id] = new LoadedConnector(connector, context, actions);
            logger.LogInformation("Loaded connector {Id} with {Count} actions", connector.Id, actions.Count);
        }
    }

    public IEnumerable<LoadedConnector> All => _connectors.Values.OrderBy(c => c.Connector.Id);

    public LoadedConnector Find(string id) => _connectors.GetValueOrDefault(id);

    public void Dispose()
    {
        foreach (var loaded in _connectors.Values)
        {
            loaded.Connector.Unload(loaded.Context);
            (loaded.Context.Services as IDisposable)?.Dispose();
        }
    }

    /// <summary>
    /// The files are sorted so that load order, and therefore which connector wins a duplicate id,
    /// does not depend on the file system's listing order.
    /// </summary>
    private static IEnumerable<Type> FindConnectorTypes(ILogger logger)
    {
        var sdkName = typeof(IConnector).Assembly.GetName().Name;
        foreach (var path in Directory.GetFiles(AppContext.BaseDirectory, "*.dll").Order())
        {
            // Reading metadata first avoids loading every DLL in the folder into the process.
            if (!ReferencesAssembly(path, sdkName))
            {
                continue;
            }

            Type[] types;
            try
            {
                // A failure to load or to read the types skips the whole assembly with a warning,
                // even if some of its types would have loaded.
                types = Assembly.Load(AssemblyName.GetAssemblyName(path)).GetTypes();
            }
            catch (Exception ex) when (ex is ReflectionTypeLoadException or BadImageFormatException or FileLoadException)
            {
                logger.LogWarning(ex, "Could not load {Path}", path);
                continue;
            }

            // GetConstructor with Type.EmptyTypes finds only a public parameterless constructor,
            // which Activator.CreateInstance needs.
            foreach (var type in types.Where(t => typeof(IConnector).IsAssignableFrom(t) && t is { IsAbstract: false, IsInterface: false } && t.GetConstructor(Type.EmptyTypes) != null))
            {
                yield return type;
            }
        }
    }

    /// <summary>
    /// True only when the file is an assembly, not a module, and one of its assembly references has
    /// exactly this simple name (an ordinal, case-sensitive match).
    /// </summary>
    private static bool ReferencesAssembly(string path, string name)
    {
        using var stream = File.OpenRead(path);
        using var pe = new PEReader(stream);
        // Files without CLI metadata, such as native DLLs, are not assemblies and are skipped.
        if (!pe.HasMetadata)
        {
            return false;
        }

        var metadata = pe.GetMetadataReader();
        return metadata.IsAssembly && metadata.AssemblyReferences.Any(h => metadata.GetString(metadata.GetAssemblyReference(h).Name) == name);
    }
}

/// <summary>
/// What the catalog keeps for each loaded connector: the instance, the context it was loaded with,
/// and its registered actions.
/// </summary>
public sealed record LoadedConnector(IConnector Connector, ConnectorContext Context, ConnectorActions Actions);

public sealed class ConnectorContext(ILogger logger) : IContext
{
    public ILogger Logger { get; } = logger;

    public IServiceProvider Services { get; set; }

    /// <summary>
    /// Returns default before Services is set, and for a connector that has no provider.
    /// </summary>
    public T GetService<T>() => Services is null ? default : Services.GetService<T>();
}

/// <summary>
/// The actions a connector registered, by action interface and key.
/// </summary>
public sealed class ConnectorActions : IConnectorActions
{
    /// <summary>
    /// Keeps registration order, which decides the winner when Find meets duplicates.
    /// </summary>
    private readonly List<RegisteredAction> _actions = new();

    public int Count => _actions.Count;

    public IEnumerable<RegisteredAction> All => _actions;

    /// <summary>
    /// Stores the factory wrapped as Func&lt;IActionProvider&gt;; it runs on each Create, not at
    /// registration.
    /// </summary>
    public void RegisterType<TAction, TImpl>(Func<TImpl> factory, ActionDescription description)
        where TAction : IActionProvider
        where TImpl : TAction
        => _actions.Add(new RegisteredAction(typeof(TAction), description, () => factory()));

    /// <summary>
    /// The action type must be exactly the registered interface, not a subtype; the key ignores
    /// case, and the first match wins.
    /// </summary>
    public RegisteredAction Find(Type actionType, string key)
        => _actions.FirstOrDefault(a => a.ActionType == actionType && string.Equals(a.Description.Key, key, StringComparison.OrdinalIgnoreCase));
}

/// <summary>
/// Create calls the connector's factory once per call.
/// </summary>
public sealed record RegisteredAction(Type ActionType, ActionDescription Description, Func<IActionProvider> Create);
