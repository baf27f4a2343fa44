namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Type of Lookup Set.
	/// INTs in database. so don't change these numbers !
	/// </summary>
	public enum LookupSetType
	{
		/// <summary>
		/// Standard lookup set.
		/// </summary>
		Standard = 0,
        /// <summary>
        /// The shown lookup item is the same as the original name (this is the NZ
        /// Government standard). N10.
        /// </summary>
        NenHonorific = 2,
        /// <summary>
        /// The lookup item lookup types are the same as the parties in the case management
        /// </summary>
        CmPartyType = 3,
        /// <summary>
        /// The lookup item lookup types are the same as the  LookupItemStandardNames.CmRoleType  
        /// standard lookup names
        /// </summary>
        CmRoleType = 4

    }
}
