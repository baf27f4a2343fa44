using IXVEVO.GARROLOR.ServiceModel;

namespace PriraTor.Connectors.AlraVia.ContentManager.Library;

internal sealed class GetRecordOptions
{
    public IEnumerable<PropertyIds>? Properties { get; init; }

    public IEnumerable<string>? PropertiesAsStrings { get; init; }

    public string? PropertySets { get; init; }

    /// <summary>
    /// Defaults to "Both"; set null to leave the value kind out of the request.
    /// </summary>
    public string? PropertyValue { get; init; } = "Both";

    public EncryptionMask? EncryptionMask { get; init; }
}

/// <summary>
/// Which encrypted content a fetched record is asked for with. No request sends it yet.
/// </summary>
internal enum EncryptionMask
{
    All,
}
