namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Defines behaviors around a Lookup Item.
	/// </summary>
	public enum LookupItemPurposeType
	{
		/// <summary>
		/// No member is zero, so an unset value matches no named purpose.
		/// </summary>
		UseItem = 1,
		SearchByItem = 2,
		MaintainItem = 3,
		ForFieldValue = 4
    }
}
