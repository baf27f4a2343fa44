namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Jurisdiction purpose another like locations or users.
    /// </summary>
	public enum JurisdictionPurposes
	{
		/// <summary>
		/// To inspect or maintain.
		/// </summary>
		Maintain = 0,

		/// <summary>
		/// Attaching a record to a class.
		/// </summary>
		AttachToRecord = 1,

		/// <summary>
		/// The default class for a location.
		/// </summary>
		LocationDefault = 2,

		/// <summary>
		/// The default class for a record type.
		/// </summary>
		RecordTypeDefault = 3,

		/// <summary>
		/// One parent a classification.
		/// </summary>
		ClassificationDefault = 4,

		/// <summary>
		/// Only classes available and TRIM is used for transfers and destruction.
		/// </summary>
		ScheduleTrigger = 5,

		/// <summary>
		/// A list of classes are defined which can stop the disposition of records.
		/// </summary>
		ScheduleKeepForeverList = 6,

		/// <summary>
		/// This class allows creation of new child classes.
		/// </summary>
		AddChildJurisdiction = 7,
	}
}
