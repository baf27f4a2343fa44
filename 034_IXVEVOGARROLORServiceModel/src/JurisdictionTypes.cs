namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Type of Jurisdiction
    /// </summary>
    public enum JurisdictionTypes
    {
        /// <summary>
        /// Single jurisdiction.
        /// </summary>
        Single = 0,
	    /// <summary>
        /// Jurisdictions in a group.
        /// </summary>
        Group = 1,
        /// <summary>
        /// Federation of jurisdictions.
        /// </summary>
        Federation = 2,
    }
}
