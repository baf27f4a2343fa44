namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Which date to use for Date Last Action for an external record
    /// </summary>
    public enum PsoDateType
    {
        /// <summary>
        /// Implicit codes start at 0, so reordering these dates changes which date a stored code
        /// selects.
        /// </summary>
        DateClosed,
        DateInactive,
        DateLastAction,
        DateFinalized,
        DatePublished,
        DateUpdated
    }
}
