namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Purpose for layouts.
	/// </summary>
	public enum LayoutPurpose
	{
	    /// <summary>
	    /// Maintain the layouts.
	    /// </summary>
		Maintain = 0,
		/// <summary>
		/// Publish from the TRIM Web layouts.
		/// </summary>
        Publish = 1,	 
	}
}
