namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Indicates the intended storage system for a store item
    /// </summary>
    public enum ItemStorageSystem
    {
        /// <summary>
        /// Unknown or not set.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Standard file path.
        /// </summary>
        FilePath = 1,
        /// <summary>
        /// Amazon bucket item is stored in.
        /// </summary>
        S3BucketItem = 2,
        /// <summary>
        /// Azure blob is stored in.
        /// </summary>
        AzureBlob = 3,
        /// <summary>
        /// SharePoint URL.
        /// </summary>
        SharePointURL = 4,
        /// <summary>
        /// Document that is stored in One Drive.
        /// </summary>
        OneDriveDocument = 5,
        /// <summary>
        /// Document that is stored in Google Drive.
        /// </summary>
        GoogleDriveDocument = 6,
        /// <summary>
        /// The CFS Connector.
        /// </summary>
        CfsConnector = 7,
	}
}
