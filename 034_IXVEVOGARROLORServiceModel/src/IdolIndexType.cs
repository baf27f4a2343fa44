namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Different types of IDOL Indexes
    /// </summary>
    public enum  IdolIndexType
    {
        /// <summary>
        /// Metadata only index
        /// </summary>
        Metadata = 0,
        /// <summary>
        /// Content only index
        /// </summary>
        Content = 1,
        /// <summary>
        /// Metadata and content index
        /// </summary>
        Both = 2,
    }
}
