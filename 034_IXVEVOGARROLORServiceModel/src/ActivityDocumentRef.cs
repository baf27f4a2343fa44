using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ServiceStack;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace IXVEVO.GARROLOR.ServiceModel
{
	//[ ActivityDocument]
	// TRIM SDK Schema based web service for: ActivityDocument

	/// <summary>Required to support the Activity document functionality.</summary>
	[DataContract()]
	public class ActivityDocumentRef
		: TrimChildObject

	{
		/// <summary>
		/// Binds this child object to the ActivityDocument type. Every property below uses a
		/// PropertyIds key from that group, and an enum-typed property lists its allowed values
		/// through ApiAllowableValues.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ActivityDocument; }
#region "Reference Member Declaration Section"

		// Doc: Whether Document has been checked, rendered, printed, etc.
		private TrimProperty<ActivityDocumentAction> _action;
		///	<summary>Whether Document has been checked, rendered, printed, etc.</summary>
		[DataMember(Name = "ActivityDocumentAction")]
		[ApiAllowableValues("ActivityDocumentAction", typeof(ActivityDocumentAction))]
		[ApiMember(Name = "ActivityDocumentAction", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimProperty<ActivityDocumentAction> Action { get { _action = setPropertyValue(_action, PropertyIds.ActivityDocumentAction); return _action; } set { _action = value; } }

		// Doc: Default Container of Document.
		private TrimStringObject _defaultContainer;
		///	<summary>Default Container of Document.</summary>
		[DataMember(Name = "ActivityDocumentDefaultContainer")]
		[ApiMember(Name = "ActivityDocumentDefaultContainer", DataType = "string", IsRequired = false)]
		public TrimStringObject DefaultContainer { get { _defaultContainer = setPropertyValue(_defaultContainer, PropertyIds.ActivityDocumentDefaultContainer); return _defaultContainer; } set { _defaultContainer = value; } }

		// Doc: An identifier unique to the  Document for the current task.
		private TrimStringProperty _documentId;
		///	<summary>An identifier unique to the  Document for the current task.</summary>
		[DataMember(Name = "ActivityDocumentDocumentId")]
		[ApiMember(Name = "ActivityDocumentDocumentId", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimStringProperty DocumentId { get { _documentId = setPropertyValue(_documentId, PropertyIds.ActivityDocumentDocumentId); return _documentId; } set { _documentId = value; } }

		// Doc: Flag indicating if the  Document is required.
		private TrimProperty<bool> _mandatory;
		///	<summary>Flag indicating if the  Document is required.</summary>
		[DataMember(Name = "ActivityDocumentMandatory")]
		[ApiMember(Name = "ActivityDocumentMandatory", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> Mandatory { get { _mandatory = setPropertyValue(_mandatory, PropertyIds.ActivityDocumentMandatory); return _mandatory; } set { _mandatory = value; } }

		// Doc: Where the document came from.
		private TrimProperty<ActivityDocumentOrigin> _origin;
		///	<summary>Where the document came from.</summary>
		[DataMember(Name = "ActivityDocumentOrigin")]
		[ApiAllowableValues("ActivityDocumentOrigin", typeof(ActivityDocumentOrigin))]
		[ApiMember(Name = "ActivityDocumentOrigin", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimProperty<ActivityDocumentOrigin> Origin { get { _origin = setPropertyValue(_origin, PropertyIds.ActivityDocumentOrigin); return _origin; } set { _origin = value; } }

		// Doc: Id of the Task that created this Document.
		private TrimProperty<int> _originatingActivityId;
		///	<summary>Id of the Task that created this Document.</summary>
		[DataMember(Name = "ActivityDocumentOriginatingActivityId")]
		[ApiMember(Name = "ActivityDocumentOriginatingActivityId", DataType = "integer", IsRequired = false, Verb = "GET" )]
		public TrimProperty<int> OriginatingActivityId { get { _originatingActivityId = setPropertyValue(_originatingActivityId, PropertyIds.ActivityDocumentOriginatingActivityId); return _originatingActivityId; } set { _originatingActivityId = value; } }

		// Doc: Record that Template is to be applied to.
		private TrimStringObject _record;
		///	<summary>Record that Template is to be applied to.</summary>
		[DataMember(Name = "ActivityDocumentRecord")]
		[ApiMember(Name = "ActivityDocumentRecord", DataType = "string", IsRequired = false)]
		public TrimStringObject Record { get { _record = setPropertyValue(_record, PropertyIds.ActivityDocumentRecord); return _record; } set { _record = value; } }

		// Doc: Record Type that All Records for this task should have.
		private TrimStringObject _recordType;
		///	<summary>Record Type that All Records for this task should have.</summary>
		[DataMember(Name = "ActivityDocumentRecordType")]
		[ApiMember(Name = "ActivityDocumentRecordType", DataType = "string", IsRequired = false)]
		public TrimStringObject RecordType { get { _recordType = setPropertyValue(_recordType, PropertyIds.ActivityDocumentRecordType); return _recordType; } set { _recordType = value; } }

		// Doc: Current status of the activity document.
		private TrimProperty<ActivityDocumentStatus> _status;
		///	<summary>Current status of the activity document.</summary>
		[DataMember(Name = "ActivityDocumentStatus")]
		[ApiAllowableValues("ActivityDocumentStatus", typeof(ActivityDocumentStatus))]
		[ApiMember(Name = "ActivityDocumentStatus", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimProperty<ActivityDocumentStatus> Status { get { _status = setPropertyValue(_status, PropertyIds.ActivityDocumentStatus); return _status; } set { _status = value; } }

		// Doc: Supercopy of the file or body.
		private TrimStringObject _supercopy;
		///	<summary>Supercopy of the file or body.</summary>
		[DataMember(Name = "ActivityDocumentSupercopy")]
		[ApiMember(Name = "ActivityDocumentSupercopy", DataType = "string", IsRequired = false)]
		public TrimStringObject Supercopy { get { _supercopy = setPropertyValue(_supercopy, PropertyIds.ActivityDocumentSupercopy); return _supercopy; } set { _supercopy = value; } }

		// Doc: Title.
		private TrimStringProperty _title;
		///	<summary>Title.</summary>
		[DataMember(Name = "ActivityDocumentTitle")]
		[ApiMember(Name = "ActivityDocumentTitle", DataType = "string", IsRequired = true)]
		public TrimStringProperty Title { get { _title = setPropertyValue(_title, PropertyIds.ActivityDocumentTitle); return _title; } set { _title = value; } }

		// Doc: Flag indicating how the  Document is used.
		private TrimProperty<ActivityDocumentUsage> _usage;
		///	<summary>Flag indicating how the  Document is used.</summary>
		[DataMember(Name = "ActivityDocumentUsage")]
		[ApiAllowableValues("ActivityDocumentUsage", typeof(ActivityDocumentUsage))]
		[ApiMember(Name = "ActivityDocumentUsage", DataType = "string", IsRequired = false, Verb = "GET" )]
		public TrimProperty<ActivityDocumentUsage> Usage { get { _usage = setPropertyValue(_usage, PropertyIds.ActivityDocumentUsage); return _usage; } set { _usage = value; } }

#endregion

	}

}
