namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Logging constants used by the GetLogLevel/SetLogLevel methods.
	/// <p>
	/// <remarks>
	/// Pipe server must be running, and the user must have admin rights
	/// in order to use these methods.
	/// <p>
	/// Note: changing the log levels does not persist within TRIM. That is
	/// to say, after the interface is closed down the log levels will revert.
	/// <p>
	/// To change for all users, the user options file for the admin user will
	/// need to be changed.
	/// </p>
	/// </remarks>
	/// </p>
	/// </summary>
	public enum LogLevels
	{
		/// <summary>
		/// Off is zero, so an unset level reads as Off. On and Verbose follow in increasing order.
		/// </summary>
		Off = 0,
        On = 1,
        Verbose = 2
	}
}
