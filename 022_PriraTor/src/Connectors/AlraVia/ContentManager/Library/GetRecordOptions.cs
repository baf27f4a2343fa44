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
}
