namespace PriraTor.Connectors.NetDocuments.Actions;

/// <summary>
/// The cabinet and the two custom attribute values a workspace lookup names.
/// </summary>
internal class LookupWorkspacesSettings
{
    public string RootCabinet { get; set; }
    public string Custom1 { get; set; }
    public string Custom2 { get; set; }
}
