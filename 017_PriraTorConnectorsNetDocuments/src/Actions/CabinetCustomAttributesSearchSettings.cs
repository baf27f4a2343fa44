namespace PriraTor.Connectors.NetDocuments.Actions;

/// <summary>
/// The cabinet whose custom attributes are searched.
/// </summary>
internal class CabinetCustomAttributesSearchSettings
{
    public string? RootCabinet { get; set; }
}
