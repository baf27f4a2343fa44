using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;


namespace IXVEVO.GARROLOR.ServiceModel {
	/// <summary>
	/// OriginHistory object
	/// </summary>
	[Route("/OriginHistory", "POST")]
	[Api(Description="Update a OriginHistory object.", BodyParameter=0)]
	[DataContract]
	public class OriginHistory : TrimMainObject, IReturn<OriginHistorysResponse> {
        #region property fields
		/// <summary>
		/// Unlike the other fields, this one is looked up by the literal name "BulkLoaderIsRunning"
		/// rather than a PropertyIds entry, so renaming the string breaks the lookup.
		/// </summary>
		BooleanWithReason _bulkLoaderIsRunning;
		/// <summary>
		/// Each backing field is filled lazily: the getter passes it to setPropertyValue with its
		/// property id and stores the result, so reading a property can replace the instance a
		/// caller set earlier.
		/// </summary>
		TrimDateTime _dateRun;
		/// <summary>
		/// The count properties are TrimProperty&lt;long&gt; rather than plain long, so an unset
		/// count stays distinguishable from zero.
		/// </summary>
		TrimProperty<long> _locationsCreated;
		TrimProperty<long> _locationsInError;
		TrimStringProperty _name;
		/// <summary>
		/// The property id passed to setPropertyValue must match the DataMember name, e.g.
		/// OriginHistoryOrigin, or the getter resolves a different property.
		/// </summary>
		OriginRef _origin;
		TrimStringProperty _originLocationUsed;
		/// <summary>
		/// Records created, updated and in error are separate counts; the model does not require
		/// them to add up to any total.
		/// </summary>
		TrimProperty<long> _recordsCreated;
		TrimProperty<long> _recordsInError;
		TrimProperty<long> _recordsUpdated;
        #endregion property fields

        #region public properties
        /// <summary>
        /// Set value to FALSE to End a currently SET
        /// origin processes that is stuck running.
        /// </summary>
		[DataMember(Name="BulkLoaderIsRunning")]
		public BooleanWithReason BulkLoaderIsRunning { get { _bulkLoaderIsRunning = setPropertyValue(_bulkLoaderIsRunning, "BulkLoaderIsRunning"); return _bulkLoaderIsRunning; } set { _bulkLoaderIsRunning = value; } }
        /// <summary>
        /// Date and time of this import
        /// </summary>
		[ApiMember(Name="OriginHistoryDateRun", DataType="object", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryDateRun")]
		public TrimDateTime DateRun { get { _dateRun = setPropertyValue(_dateRun, PropertyIds.OriginHistoryDateRun); return _dateRun; } set { _dateRun = value; } }
        /// <summary>
        /// Number of Locations Created by import
        /// </summary>
		[ApiMember(Name="OriginHistoryLocationsCreated", DataType="integer", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryLocationsCreated")]
		public TrimProperty<long> LocationsCreated { get { _locationsCreated = setPropertyValue(_locationsCreated, PropertyIds.OriginHistoryLocationsCreated); return _locationsCreated; } set { _locationsCreated = value; } }
        /// <summary>
        /// Number of Locations that were in error during import
        /// </summary>
		[ApiMember(Name="OriginHistoryLocationsInError", DataType="integer", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryLocationsInError")]
		public TrimProperty<long> LocationsInError { get { _locationsInError = setPropertyValue(_locationsInError, PropertyIds.OriginHistoryLocationsInError); return _locationsInError; } set { _locationsInError = value; } }
        /// <summary>
        /// Log file name
        /// </summary>
		[ApiMember(Name="OriginHistoryName", DataType="string", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryName")]
		public TrimStringProperty Name { get { _name = setPropertyValue(_name, PropertyIds.OriginHistoryName); return _name; } set { _name = value; } }
        /// <summary>
        /// What Origin was used for import.
        /// </summary>
		[ApiMember(Name="OriginHistoryOrigin", DataType="object", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryOrigin")]
		public OriginRef Origin { get { _origin = setPropertyValue(_origin, PropertyIds.OriginHistoryOrigin); return _origin; } set { _origin = value; } }
        /// <summary>
        /// What settings file is used on import of Origins.
        /// </summary>
		[ApiMember(Name="OriginHistoryOriginLocationUsed", DataType="string", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryOriginLocationUsed")]
		public TrimStringProperty OriginLocationUsed { get { _originLocationUsed = setPropertyValue(_originLocationUsed, PropertyIds.OriginHistoryOriginLocationUsed); return _originLocationUsed; } set { _originLocationUsed = value; } }
        /// <summary>
        /// Number of Records Created during import process.
        /// </summary>
		[ApiMember(Name="OriginHistoryRecordsCreated", DataType="integer", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryRecordsCreated")]
		public TrimProperty<long> RecordsCreated { get { _recordsCreated = setPropertyValue(_recordsCreated, PropertyIds.OriginHistoryRecordsCreated); return _recordsCreated; } set { _recordsCreated = value; } }
        /// <summary>
        /// Number of records that were in error during import
        /// </summary>
		[ApiMember(Name="OriginHistoryRecordsInError", DataType="integer", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryRecordsInError")]
		public TrimProperty<long> RecordsInError { get { _recordsInError = setPropertyValue(_recordsInError, PropertyIds.OriginHistoryRecordsInError); return _recordsInError; } set { _recordsInError = value; } }
        /// <summary>
        /// Number of records updated during import process.
        /// </summary>
		[ApiMember(Name="OriginHistoryRecordsUpdated", DataType="integer", IsRequired=false, Verb="GET")]
		[DataMember(Name="OriginHistoryRecordsUpdated")]
		public TrimProperty<long> RecordsUpdated { get { _recordsUpdated = setPropertyValue(_recordsUpdated, PropertyIds.OriginHistoryRecordsUpdated); return _recordsUpdated; } set { _recordsUpdated = value; } }
        #endregion public properties

        /// <summary>
        /// helper function that returns object type
        /// </summary>
        protected override BaseObjectTypes getTrimType() {
			// This type id ties the object to the OriginHistory kind in the base class; changing
			// it would make the update endpoint treat the payload as a different object type.
			return BaseObjectTypes.OriginHistory;
        }
	}

}
