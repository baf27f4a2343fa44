/*
 * Carries one step of an action definition; it is the element type of ActionDef.ChildSteps and can
 * also be posted to /ActionDefStep on its own. It derives from TrimChildObject rather than
 * TrimMainObject and declares no IReturn reply type. Every property follows one pattern. The
 * getter hands its private field and a PropertyIds key to the inherited setPropertyValue and keeps
 * the result. The setter stores the value directly.
 */
#region

using System.Runtime.Serialization;
using ServiceStack;

#endregion

namespace IXVEVO.GARROLOR.ServiceModel
{
	[Route("/ActionDefStep", "POST"), Api("Update a ActionDefStep object.", BodyParameter = 0)]
	[DataContract]
	public class ActionDefStep : TrimChildObject
	{
		/// <summary>
		/// The backing fields are grouped here. Each is overwritten by the result of
		/// setPropertyValue whenever its property is read, so a read can change the field even when
		/// nothing was assigned.
		/// </summary>
		private TrimStringProperty _actionName;

		private LocationRef _assignee;

		private ActionDefRef _basedOnAction;

		private TrimProperty<decimal> _cost;

		private TrimProperty<int> _days;

		private TrimProperty<int> _hours;

		private TrimProperty<int> _minutes;

		private TrimProperty<int> _sequence;

		private TrimProperty<bool> _useAssignee;

		private TrimProperty<bool> _useCost;

		private TrimProperty<bool> _useTime;

		/// <summary>
		/// Identifies this class to the TrimChildObject base as the ActionDefStep object type.
		/// </summary>
		protected override BaseObjectTypes getTrimType()
		{ return BaseObjectTypes.ActionDefStep; }

		/// <summary>
		/// ActionName is documented for GET only, so on a step it appears as output.
		/// ActionDef.ActionName, by contrast, is documented as required input.
		/// </summary>
		[DataMember(Name = "ActionDefStepActionName"),
		 ApiMember(Name = "ActionDefStepActionName", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty ActionName
		{
			get
			{
				_actionName = setPropertyValue(_actionName, PropertyIds.ActionDefStepActionName);
				return _actionName;
			}
			set => _actionName = value;
		}

		[DataMember(Name = "ActionDefStepAssignee"),
		 ApiMember(Name = "ActionDefStepAssignee", DataType = "object", IsRequired = false)]
		public LocationRef Assignee
		{
			get
			{
				_assignee = setPropertyValue(_assignee, PropertyIds.ActionDefStepAssignee);
				return _assignee;
			}
			set => _assignee = value;
		}

		/// <summary>
		/// BasedOnAction points at another action definition through an ActionDefRef rather than
		/// embedding a full ActionDef object.
		/// </summary>
		[DataMember(Name = "ActionDefStepBasedOnAction"),
		 ApiMember(Name = "ActionDefStepBasedOnAction", DataType = "object", IsRequired = false)]
		public ActionDefRef BasedOnAction
		{
			get
			{
				_basedOnAction = setPropertyValue(_basedOnAction, PropertyIds.ActionDefStepBasedOnAction);
				return _basedOnAction;
			}
			set => _basedOnAction = value;
		}

		/// <summary>
		/// The step's Cost is a decimal like ActionDef.Cost, so values such as 2.50 keep their
		/// exact digits.
		/// </summary>
		[DataMember(Name = "ActionDefStepCost"),
		 ApiMember(Name = "ActionDefStepCost", DataType = "number", IsRequired = false)]
		public TrimProperty<decimal> Cost
		{
			get
			{
				_cost = setPropertyValue(_cost, PropertyIds.ActionDefStepCost);
				return _cost;
			}
			set => _cost = value;
		}

		[DataMember(Name = "ActionDefStepDays"),
		 ApiMember(Name = "ActionDefStepDays", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> Days
		{
			get
			{
				_days = setPropertyValue(_days, PropertyIds.ActionDefStepDays);
				return _days;
			}
			set => _days = value;
		}

		[DataMember(Name = "ActionDefStepHours"),
		 ApiMember(Name = "ActionDefStepHours", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> Hours
		{
			get
			{
				_hours = setPropertyValue(_hours, PropertyIds.ActionDefStepHours);
				return _hours;
			}
			set => _hours = value;
		}

		[DataMember(Name = "ActionDefStepMinutes"),
		 ApiMember(Name = "ActionDefStepMinutes", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> Minutes
		{
			get
			{
				_minutes = setPropertyValue(_minutes, PropertyIds.ActionDefStepMinutes);
				return _minutes;
			}
			set => _minutes = value;
		}

		/// <summary>
		/// Sequence is a plain integer with no check in this class. Duplicate or gapped numbers
		/// among sibling steps are not prevented here.
		/// </summary>
		[DataMember(Name = "ActionDefStepSequence"),
		 ApiMember(Name = "ActionDefStepSequence", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> Sequence
		{
			get
			{
				_sequence = setPropertyValue(_sequence, PropertyIds.ActionDefStepSequence);
				return _sequence;
			}
			set => _sequence = value;
		}

		/// <summary>
		/// UseAssignee, UseCost and UseTime are independent flags. Nothing in this class ties
		/// UseAssignee to Assignee, UseCost to Cost, or UseTime to Days, Hours and Minutes, so
		/// changing a flag leaves those values untouched.
		/// </summary>
		[DataMember(Name = "ActionDefStepUseAssignee"),
		 ApiMember(Name = "ActionDefStepUseAssignee", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> UseAssignee
		{
			get
			{
				_useAssignee = setPropertyValue(_useAssignee, PropertyIds.ActionDefStepUseAssignee);
				return _useAssignee;
			}
			set => _useAssignee = value;
		}

		[DataMember(Name = "ActionDefStepUseCost"),
		 ApiMember(Name = "ActionDefStepUseCost", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> UseCost
		{
			get
			{
				_useCost = setPropertyValue(_useCost, PropertyIds.ActionDefStepUseCost);
				return _useCost;
			}
			set => _useCost = value;
		}

		[DataMember(Name = "ActionDefStepUseTime"),
		 ApiMember(Name = "ActionDefStepUseTime", DataType = "boolean", IsRequired = false)]
		public TrimProperty<bool> UseTime
		{
			get
			{
				_useTime = setPropertyValue(_useTime, PropertyIds.ActionDefStepUseTime);
				return _useTime;
			}
			set => _useTime = value;
		}

	}
}
