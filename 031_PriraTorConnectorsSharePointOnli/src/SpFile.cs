namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// A document or list item as the client last read it.
    /// </summary>
    public class SpFile
    {
        public Guid ListId { get; set; }
        public int Id { get; set; }
        public Guid UniqueId { get; set; }
        public string Title { get; set; }
        public string FileName { get; set; }
        public string ServerRelativeUrl { get; set; }
        public string Url { get; set; }
        public bool IsCheckedOut { get; set; }
    }
}
