namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// Methods of uploading documents to SharePoint.
    /// </summary>
    public enum DocumentUploadMethods
    {
        /// <summary>
        /// Ways a document can be written to the library.
        /// </summary>
        NewDocument,
        ReplaceDocument,
        Overwrite = NewDocument,
        Update = ReplaceDocument,
    }
}
