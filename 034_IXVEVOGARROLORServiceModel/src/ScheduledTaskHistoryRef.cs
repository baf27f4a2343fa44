using System.Runtime.Serialization;
using ServiceStack;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace IXVEVO.GARROLOR.ServiceModel
{
	//[ ScheduledTaskHistory]
	// TRIM SDK Schema based web service for: ScheduledTaskHistory

	/// <summary>Required to support the Scheduled task history functionality.</summary>
	[DataContract()]
	public class ScheduledTaskHistoryRef
		: TrimChildObject

	{
		/// <summary>
		/// A scheduled task history entry is a child object rather than a main object. This
		/// override ties it to the ScheduledTaskHistory type, and every PropertyIds key in this
		/// class must belong to that same type.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ScheduledTaskHistory; }
#region "Reference Member Declaration Section"

		// Doc: Date of action.
		private TrimDateTime _actionDate;
		///	<summary>Date of action.</summary>
		[DataMember(Name = "ScheduledTaskHistoryActionDate")]
		[ApiMember(Name = "ScheduledTaskHistoryActionDate", DataType = "object", IsRequired = false)]
		public TrimDateTime ActionDate { get { _actionDate = setPropertyValue(_actionDate, PropertyIds.ScheduledTaskHistoryActionDate); return _actionDate; } set { _actionDate = value; } }

		// Doc: User that performed the action.
		private TrimStringObject _actionedBy;
		///	<summary>User that performed the action.</summary>
		[DataMember(Name = "ScheduledTaskHistoryActionedBy")]
		[ApiMember(Name = "ScheduledTaskHistoryActionedBy", DataType = "string", IsRequired = false)]
		public TrimStringObject ActionedBy { get { _actionedBy = setPropertyValue(_actionedBy, PropertyIds.ScheduledTaskHistoryActionedBy); return _actionedBy; } set { _actionedBy = value; } }

		// Doc: Case or Activity that created the scheduled task.
		private TrimStringProperty _details;
		///	<summary>Case or Activity that created the scheduled task.</summary>
		[DataMember(Name = "ScheduledTaskHistoryDetails")]
		[ApiMember(Name = "ScheduledTaskHistoryDetails", DataType = "string", IsRequired = false)]
		public TrimStringProperty Details { get { _details = setPropertyValue(_details, PropertyIds.ScheduledTaskHistoryDetails); return _details; } set { _details = value; } }

		// Doc: Original Due date of scheduled task. Can be updated (i.e. Changed) or Kept (i.e. Rescheduled).
		private TrimDateTime _dueDate;
		///	<summary>Original Due date of scheduled task. Can be updated (i.e. Changed) or Kept (i.e. Rescheduled).</summary>
		[DataMember(Name = "ScheduledTaskHistoryDueDate")]
		[ApiMember(Name = "ScheduledTaskHistoryDueDate", DataType = "object", IsRequired = false)]
		public TrimDateTime DueDate { get { _dueDate = setPropertyValue(_dueDate, PropertyIds.ScheduledTaskHistoryDueDate); return _dueDate; } set { _dueDate = value; } }

#endregion

	}

}
