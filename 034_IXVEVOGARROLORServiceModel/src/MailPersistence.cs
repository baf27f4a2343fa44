namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Define the persistency of messages in the MAPI
	/// message system.  
	/// </summary>
	public enum MailPersistence
	{
		/// <summary>
		/// Messages are deleted when they are downloaded.
		/// This is the default behaviour.
		/// </summary>
		Delete = 0,
		/// <summary>
		/// Messages are moved to a deleted items folder.
		/// </summary>
		MoveToTrash = 1,
		/// <summary>
		/// Messages are left in the original inbox unmodified.
		/// </summary>
		Retain = 2,
	}
}
