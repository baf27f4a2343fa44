namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// A site, list, folder or file in a site's content tree.
    /// </summary>
    public class SpNode
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ServerRelativeUrl { get; set; }
        public string Url { get; set; }
        public SpNodeType Type { get; set; }
    }
}
