namespace PriraTor.Connectors.NetDocuments.Actions;

/// <summary>
/// Which kinds of item a browse lets the user select.
/// </summary>
internal class BrowseProviderSettings
{
    public bool BrowseRepositories { get; set; }
    public bool BrowseCabinets { get; set; }
    public bool BrowseWorkspaces { get; set; }
    public bool BrowseFolders { get; set; }
    public bool BrowseDocuments { get; set; }
}
