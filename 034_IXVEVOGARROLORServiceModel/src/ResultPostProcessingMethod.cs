namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Result post processing method for the RecordResultExtended method
    /// </summary>
    public enum ResultPostProcessingMethod
    {
        /// <summary>
        /// No post processing
        /// </summary>
        None,
        /// <summary>
        /// if the result is a part, returns the info for the latest part in that record
        /// </summary>
        LatestPart,
        /// <summary>
        /// if the result is a version, returns the info for the latest version in that record
        /// </summary>
        LatestVersion
    }
}
