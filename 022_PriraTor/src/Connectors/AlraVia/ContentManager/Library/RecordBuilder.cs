using System.Linq;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

/// <summary>
/// Builds service stack Record instances with convenience overloads.
/// </summary>
internal sealed class RecordBuilder
{
    private readonly Record _record;
    private readonly TrimClient _client;
    private readonly ILogger _logger;

    /// <param name="record">The record to be built.</param>
    /// <param name="client">The client to be used to progressively enrich the built record.</param>
    /// <param name="logger">The logger.</param>
    public RecordBuilder(Record record, TrimClient client, ILogger logger)
    {
        _record = record;
        _client = client;
        _logger = logger;
        // Ensures a property list always exists, so later additions never need a null check.
        _record.Properties ??= new List<string>();
    }

    public void SetSecurityCaveatsByName(IEnumerable<string> names)
    {
        // Created on demand; setting both caveats and level shares one profile instead of
        // replacing it.
        _record.SecurityProfile ??= new TrimSecurityProfile();
        // Replaces any earlier caveats rather than merging; an empty sequence leaves an empty
        // caveat list.
        _record.SecurityProfile.Caveats = names.Select(name => new SecurityCaveatRef { FindBy = name }).ToList();
    }

    public void SetSecurityLevelByName(string name)
    {
        _record.SecurityProfile ??= new TrimSecurityProfile();
        _record.SecurityProfile.SecurityLevel = new SecurityLevelRef { FindBy = name };
    }
}
