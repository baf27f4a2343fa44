/*
 * Defines the request body for a POST to /ActionDef, which ServiceStack binds to this class, with
 * ActionDefsResponse declared as the reply type. Each data property has a private backing field.
 * Reading a property passes that field and a property key to the inherited setPropertyValue and
 * stores the returned object back into the field. Assigning a property writes the field directly.
 * NotesUpdateType is the one auto-property here with no backing field and no such read step.
 */
#region

using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

#endregion

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Attributes applied to the Data Transfer objects are picked up by Service Stack when it generating the Service docuementation
	/// (open the Service UserManual)
	/// </summary>

	[Route("/ActionDef", "POST"), Api("Update a ActionDef object.", BodyParameter = 0)]
	[DataContract]
	public class ActionDef : TrimMainObject, IReturn<ActionDefsResponse>, ITrimNotes
	{
		private List<ActionDefStep> _childSteps;

		/// <summary>
		/// Supplies the TrimMainObject base with the ActionDef member of BaseObjectTypes. This is
		/// the only override in the class.
		/// </summary>
		protected override BaseObjectTypes getTrimType()
		{ return BaseObjectTypes.ActionDef; }

		/// <summary>
		/// The key passed to setPropertyValue here is the literal "ChildSteps" rather than a
		/// PropertyIds member, and it equals the DataMember name. Each element of the list is an
		/// ActionDefStep.
		/// </summary>
		[DataMember(Name = "ChildSteps")]
		public List<ActionDefStep> ChildSteps
		{
			get
			{
				_childSteps = setPropertyValue(_childSteps, "ChildSteps");
				return _childSteps;
			}
			set => _childSteps = value;
		}

		private TrimStringProperty _actionName;

		/// <summary>
		/// ActionName is the only member of this class marked IsRequired = true. That flag shapes
		/// the generated docs; nothing in this getter or setter rejects null.
		/// </summary>
		[DataMember(Name = "ActionDefActionName"),
		 ApiMember(Name = "ActionDefActionName", DataType = "string", IsRequired = true)]
		public TrimStringProperty ActionName
		{
			get
			{
				_actionName = setPropertyValue(_actionName, PropertyIds.ActionDefActionName);
				return _actionName;
			}
			set => _actionName = value;
		}

		private TrimProperty<bool> _assignable;

		[DataMember(Name = "ActionDefAssignable"),
		 ApiMember(Name = "ActionDefAssignable", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> Assignable
		{
			get
			{
				_assignable = setPropertyValue(_assignable, PropertyIds.ActionDefAssignable);
				return _assignable;
			}
			set => _assignable = value;
		}

		private LocationRef _assignee;

		[DataMember(Name = "ActionDefAssignee"),
		 ApiMember(Name = "ActionDefAssignee", DataType = "object", IsRequired = false)]
		public LocationRef Assignee
		{
			get
			{
				_assignee = setPropertyValue(_assignee, PropertyIds.ActionDefAssignee);
				return _assignee;
			}
			set => _assignee = value;
		}

		/// <summary>
		/// Cost is a decimal, so an amount such as 19.99 is held exactly rather than as a binary
		/// fraction.
		/// </summary>
		private TrimProperty<decimal> _cost;

		[DataMember(Name = "ActionDefCost"),
		 ApiMember(Name = "ActionDefCost", DataType = "number", IsRequired = false)]
		public TrimProperty<decimal> Cost
		{
			get
			{
				_cost = setPropertyValue(_cost, PropertyIds.ActionDefCost);
				return _cost;
			}
			set => _cost = value;
		}

		/// <summary>
		/// Days, Hours and Minutes are three separate integer properties with their own keys; this
		/// class never combines them into one duration.
		/// </summary>
		private TrimProperty<int> _days;

		[DataMember(Name = "ActionDefDays"), ApiMember(Name = "ActionDefDays", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> Days
		{
			get
			{
				_days = setPropertyValue(_days, PropertyIds.ActionDefDays);
				return _days;
			}
			set => _days = value;
		}

		private TrimProperty<int> _hours;

		[DataMember(Name = "ActionDefHours"), ApiMember(Name = "ActionDefHours", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> Hours
		{
			get
			{
				_hours = setPropertyValue(_hours, PropertyIds.ActionDefHours);
				return _hours;
			}
			set => _hours = value;
		}

		private TrimProperty<bool> _isProcedure;

		/// <summary>
		/// Verb = "GET" ties this member's documentation to reads, so IsProcedure is presented as
		/// returned data rather than as POST input.
		/// </summary>
		[DataMember(Name = "ActionDefIsProcedure"),
		 ApiMember(Name = "ActionDefIsProcedure", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> IsProcedure
		{
			get
			{
				_isProcedure = setPropertyValue(_isProcedure, PropertyIds.ActionDefIsProcedure);
				return _isProcedure;
			}
			set => _isProcedure = value;
		}

		private TrimProperty<int> _minutes;

		[DataMember(Name = "ActionDefMinutes"),
		 ApiMember(Name = "ActionDefMinutes", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> Minutes
		{
			get
			{
				_minutes = setPropertyValue(_minutes, PropertyIds.ActionDefMinutes);
				return _minutes;
			}
			set => _minutes = value;
		}

		/// <summary>
		/// Unlike its neighbours, this has no backing field and is never passed through
		/// setPropertyValue, so it holds exactly what was deserialized or assigned.
		/// </summary>
		[DataMember(Name = "NotesUpdateType"),
		ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType)),
		ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
		public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

		private TrimStringProperty _notes;

		[DataMember(Name = "ActionDefNotes"),
		 ApiMember(Name = "ActionDefNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty Notes
		{
			get
			{
				_notes = setPropertyValue(_notes, PropertyIds.ActionDefNotes);
				return _notes;
			}
			set => _notes = value;
		}

	}
}
