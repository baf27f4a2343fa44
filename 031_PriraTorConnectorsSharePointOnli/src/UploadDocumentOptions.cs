namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// What an upload applies to the document besides its content.
    /// </summary>
    public class UploadDocumentOptions
    {
        public string ContentType { get; set; }
        public IEnumerable<MetadataField> Fields { get; set; }
        public IEnumerable<DocumentPermission> Permissions { get; set; }
        public string Comments { get; set; }
    }
}
