/*
 * Caches CMIS type definitions fetched through one session. Repeated lookups of the same id, in
 * any casing, reach the server only once until Clear empties the cache.
 */
using DotCMIS.Client;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS;

internal class TypeDefinitions
{
    private readonly ILogger _logger;
    private readonly ISession _session;
    private readonly List<IObjectType> _cache;

    internal TypeDefinitions(ILogger logger, ISession session)
    {
        _logger = logger;
        _session = session;
        _cache = new List<IObjectType>();
    }

    internal IObjectType Get(string definition_id)
    {
        // Does a linear search over the cached definitions, comparing Id and ignoring case.
        var typeDefinition = _cache.FirstOrDefault(i => i.Id.Equals(definition_id, StringComparison.CurrentCultureIgnoreCase));
        if (typeDefinition == null)
        {
            _logger.LogInformation($"Getting type '{definition_id}' definition");
            typeDefinition = _session.GetTypeDefinition(definition_id);
            // The fetched definition is kept and returned by every later Get until Clear is
            // called.
            _cache.Add(typeDefinition);
        }

        return typeDefinition;
    }
    
    internal void Clear()
    {
        _logger.LogDebug("Clearing cached definitions");
        _cache.Clear();
    }
}
