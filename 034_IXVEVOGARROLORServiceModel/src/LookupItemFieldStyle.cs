namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
    /// Field Style for a lookup item.
	/// </summary>
	public enum LookupItemFieldStyle
	{
		/// <summary>
		/// Long STRING values only.
		/// </summary>
		LongValueOnly = 0,
		/// <summary>
		/// Short STRING value only.
		/// </summary>
		ShortValueOnly = 1,
		/// <summary>
		/// Short STRING, then long STRING values.
		/// </summary>
		ShortThenLongValue = 2
	}
}
