namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// SharePoint site node types.
    /// </summary>
    public enum SpNodeType
    {
        /// <summary>
        /// Kinds of node in a site's content tree.
        /// </summary>
        Site,
        Documentlibrary,
        Library = Documentlibrary,
        Genericlist,
        Folder,
        File,
    }
}
