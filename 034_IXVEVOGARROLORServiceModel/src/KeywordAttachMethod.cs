namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Keyword attach method.
    /// </summary>
    public enum KeywordAttachMethod
    {
        /// <summary>
        /// Attach by Titling.
        /// </summary>
        ByTitling = 0,
        /// <summary>
        /// Attach by Attachment.
        /// </summary>
        ByAttach = 1,
    }
}
