namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Purposes for the request/item alias.
    /// </summary>
    public enum MailTemplatePurposes
    {
        /// <summary>
        /// Using a mail template as raw text.
        /// </summary>
        UseItem = 1,
        /// <summary>
        /// Maintaining the mail templates.
        /// </summary>
        MaintainItem = 2,
        /// <summary>
        /// Using a template as an alert message.
        /// </summary>
        Alert = 3,
    }
}
