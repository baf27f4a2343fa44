namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Mail recipient types
    /// </summary>
    public enum MailRecipientType
    {
        /// <summary>
        /// To recipient.
        /// </summary>
	    To = 1,
        /// <summary>
        /// Cc recipient.
        /// </summary>
        Cc = 2,
        /// <summary>
        /// Bcc recipient.
        /// </summary>
        Bcc = 3,
    }
}
