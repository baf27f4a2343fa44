using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Interacts with a Schedule Trigger on a DISPOSITION ITEM.
	/// </summary>
	[Route("/ScheduleTrigger", "POST")]
	[Api("Update a ScheduleTrigger object.", BodyParameter = 0)]
	[DataContract]
	public class ScheduleTrigger : TrimChildObject
	{
		/// <summary>
		/// No constructor or initializer fills these fields. Each holds its type's default until
		/// its setter runs or its getter stores the result of setPropertyValue.
		/// </summary>
		TrimProperty<int> _afterDays;
		TrimProperty<int> _afterMonths;
		TrimProperty<int> _afterYears;
		/// <summary>
		/// The reference-typed members (event, jurisdiction, location and field definition) are
		/// documented with ApiMember DataType "object". The TrimProperty and TrimStringProperty
		/// wrappers are documented as integer, string or boolean.
		/// </summary>
		ArchiveEventRef _basedOnEvent;
		/// <summary>
		/// DateType and EventOccurringAfter share the TriggerTypes enum, so changing that enum
		/// changes the allowable values listed for both. TriggerType uses RecordDisp instead.
		/// </summary>
		TrimProperty<TriggerTypes> _dateType;
		TrimProperty<TriggerDelayTypes> _delayType;
		TrimStringProperty _description;
		TrimProperty<TriggerTypes> _eventOccurringAfter;
		TrimDateTime _fixedDate;
		TrimProperty<bool> _isForDestroy;
		JurisdictionRef _jurisdiction;
		TrimStringProperty _policyCentreGUID;
		TrimStringProperty _policyCentreMappingGUID;
		TrimStringProperty _policyCentreNotes;
		TrimStringProperty _policyCentreTitle;
		TrimProperty<TriggerRounding> _rounding;
		LocationRef _transferTo;
		TrimProperty<RecordDisp> _triggerType;
		TrimStringProperty _triggerTypeDescription;
		FieldDefinitionRef _userDefinedDate;

		/// <summary>
		/// Returns a constant that reads no field, so the type code stays the same whatever values
		/// the properties hold.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ScheduleTrigger; }

		/// <summary>
		/// Gets or sets afterDays.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerAfterDays")]
		[ApiMember(Name = "ScheduleTriggerAfterDays", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> AfterDays
		{
			get
			{
				// Reading has a side effect: the getter overwrites _afterDays with
				// setPropertyValue's result before returning it. A value assigned through the
				// setter is what setPropertyValue receives on the next read.
				_afterDays = this.setPropertyValue(_afterDays, PropertyIds.ScheduleTriggerAfterDays);
				return _afterDays;
			}
			// The setter skips setPropertyValue and stores the value exactly as given. The
			// PropertyIds key is used only on the read path.
			set { _afterDays = value; }
		}

		/// <summary>
		/// Gets or sets afterMonths.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerAfterMonths")]
		[ApiMember(Name = "ScheduleTriggerAfterMonths", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> AfterMonths
		{
			get
			{
				// AfterDays, AfterMonths and AfterYears are three separate values, each looked up
				// with its own key. This class never combines them into one offset.
				_afterMonths = this.setPropertyValue(_afterMonths, PropertyIds.ScheduleTriggerAfterMonths);
				return _afterMonths;
			}
			set { _afterMonths = value; }
		}

		/// <summary>
		/// Gets or sets afterYears.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerAfterYears")]
		[ApiMember(Name = "ScheduleTriggerAfterYears", DataType = "integer", IsRequired = false)]
		public TrimProperty<int> AfterYears
		{
			get
			{
				_afterYears = this.setPropertyValue(_afterYears, PropertyIds.ScheduleTriggerAfterYears);
				return _afterYears;
			}
			set { _afterYears = value; }
		}

		/// <summary>
		/// Gets or sets basedOnEvent.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerBasedOnEvent")]
		[ApiMember(Name = "ScheduleTriggerBasedOnEvent", DataType = "object", IsRequired = false)]
		public ArchiveEventRef BasedOnEvent
		{
			get
			{
				// The same read pattern applies here, but the stored value is an ArchiveEventRef,
				// not a TrimProperty wrapper. The one setPropertyValue call shape therefore serves
				// both wrapper and reference types.
				_basedOnEvent = this.setPropertyValue(_basedOnEvent, PropertyIds.ScheduleTriggerBasedOnEvent);
				return _basedOnEvent;
			}
			set { _basedOnEvent = value; }
		}

		/// <summary>
		/// Gets or sets dateType.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerDateType")]
		[ApiMember(Name = "ScheduleTriggerDateType", DataType = "string", IsRequired = false)]
		[ApiAllowableValues("ScheduleTriggerDateType", typeof(TriggerTypes))]
		public TrimProperty<TriggerTypes> DateType
		{
			get
			{
				_dateType = this.setPropertyValue(_dateType, PropertyIds.ScheduleTriggerDateType);
				return _dateType;
			}
			set { _dateType = value; }
		}

		/// <summary>
		/// Gets or sets delayType.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerDelayType")]
		[ApiMember(Name = "ScheduleTriggerDelayType", DataType = "string", IsRequired = false, Verb = "GET")]
		[ApiAllowableValues("ScheduleTriggerDelayType", typeof(TriggerDelayTypes))]
		public TrimProperty<TriggerDelayTypes> DelayType
		{
			// DelayType, Description, IsForDestroy and TriggerTypeDescription carry Verb = "GET"
			// in their ApiMember metadata, while the other members name no verb. Their setters are
			// still public, so the attribute does not stop a request body from assigning them.
			get
			{
				_delayType = this.setPropertyValue(_delayType, PropertyIds.ScheduleTriggerDelayType);
				return _delayType;
			}
			set { _delayType = value; }
		}

		/// <summary>
		/// Gets or sets description.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerDescription")]
		[ApiMember(Name = "ScheduleTriggerDescription", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty Description
		{
			get
			{
				_description = this.setPropertyValue(_description, PropertyIds.ScheduleTriggerDescription);
				return _description;
			}
			set { _description = value; }
		}

		/// <summary>
		/// Gets or sets eventOccurringAfter.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerEventOccurringAfter")]
		[ApiMember(Name = "ScheduleTriggerEventOccurringAfter", DataType = "string", IsRequired = false)]
		[ApiAllowableValues("ScheduleTriggerEventOccurringAfter", typeof(TriggerTypes))]
		public TrimProperty<TriggerTypes> EventOccurringAfter
		{
			get
			{
				_eventOccurringAfter = this.setPropertyValue(_eventOccurringAfter, PropertyIds.ScheduleTriggerEventOccurringAfter);
				return _eventOccurringAfter;
			}
			set { _eventOccurringAfter = value; }
		}

		/// <summary>
		/// Gets or sets fixedDate.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerFixedDate")]
		[ApiMember(Name = "ScheduleTriggerFixedDate", DataType = "object", IsRequired = false)]
		public TrimDateTime FixedDate
		{
			get
			{
				// FixedDate is documented as DataType "object", not as a date string, so API
				// metadata presents it as a structured value.
				_fixedDate = this.setPropertyValue(_fixedDate, PropertyIds.ScheduleTriggerFixedDate);
				return _fixedDate;
			}
			set { _fixedDate = value; }
		}

		/// <summary>
		/// Gets or sets isForDestroy.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerIsForDestroy")]
		[ApiMember(Name = "ScheduleTriggerIsForDestroy", DataType = "boolean", IsRequired = false, Verb = "GET")]
		public TrimProperty<bool> IsForDestroy
		{
			get
			{
				_isForDestroy = this.setPropertyValue(_isForDestroy, PropertyIds.ScheduleTriggerIsForDestroy);
				return _isForDestroy;
			}
			set { _isForDestroy = value; }
		}

		/// <summary>
		/// Gets or sets jurisdiction.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerJurisdiction")]
		[ApiMember(Name = "ScheduleTriggerJurisdiction", DataType = "object", IsRequired = false)]
		public JurisdictionRef Jurisdiction
		{
			get
			{
				_jurisdiction = this.setPropertyValue(_jurisdiction, PropertyIds.ScheduleTriggerJurisdiction);
				return _jurisdiction;
			}
			set { _jurisdiction = value; }
		}

		/// <summary>
		/// Gets or sets policyCentreGUID.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerPolicyCentreGUID")]
		[ApiMember(Name = "ScheduleTriggerPolicyCentreGUID", DataType = "string", IsRequired = false)]
		public TrimStringProperty PolicyCentreGUID
		{
			get
			{
				// The four PolicyCentre properties are independent strings, each with its own key.
				// Nothing here links the GUID to the mapping GUID or checks either one's format.
				_policyCentreGUID = this.setPropertyValue(_policyCentreGUID, PropertyIds.ScheduleTriggerPolicyCentreGUID);
				return _policyCentreGUID;
			}
			set { _policyCentreGUID = value; }
		}

		/// <summary>
		/// Gets or sets policyCentreMappingGUID.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerPolicyCentreMappingGUID")]
		[ApiMember(Name = "ScheduleTriggerPolicyCentreMappingGUID", DataType = "string", IsRequired = false)]
		public TrimStringProperty PolicyCentreMappingGUID
		{
			get
			{
				_policyCentreMappingGUID = this.setPropertyValue(_policyCentreMappingGUID, PropertyIds.ScheduleTriggerPolicyCentreMappingGUID);
				return _policyCentreMappingGUID;
			}
			set { _policyCentreMappingGUID = value; }
		}

		/// <summary>
		/// Gets or sets policyCentreNotes.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerPolicyCentreNotes")]
		[ApiMember(Name = "ScheduleTriggerPolicyCentreNotes", DataType = "string", IsRequired = false)]
		public TrimStringProperty PolicyCentreNotes
		{
			get
			{
				_policyCentreNotes = this.setPropertyValue(_policyCentreNotes, PropertyIds.ScheduleTriggerPolicyCentreNotes);
				return _policyCentreNotes;
			}
			set { _policyCentreNotes = value; }
		}

		/// <summary>
		/// Gets or sets policyCentreTitle.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerPolicyCentreTitle")]
		[ApiMember(Name = "ScheduleTriggerPolicyCentreTitle", DataType = "string", IsRequired = false)]
		public TrimStringProperty PolicyCentreTitle
		{
			get
			{
				_policyCentreTitle = this.setPropertyValue(_policyCentreTitle, PropertyIds.ScheduleTriggerPolicyCentreTitle);
				return _policyCentreTitle;
			}
			set { _policyCentreTitle = value; }
		}

		/// <summary>
		/// Gets or sets rounding.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerRounding")]
		[ApiMember(Name = "ScheduleTriggerRounding", DataType = "string", IsRequired = false)]
		[ApiAllowableValues("ScheduleTriggerRounding", typeof(TriggerRounding))]
		public TrimProperty<TriggerRounding> Rounding
		{
			get
			{
				// Allowable values come from TriggerRounding. The class only stores the choice and
				// applies no rounding itself.
				_rounding = this.setPropertyValue(_rounding, PropertyIds.ScheduleTriggerRounding);
				return _rounding;
			}
			set { _rounding = value; }
		}

		/// <summary>
		/// Gets or sets transferTo.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerTransferTo")]
		[ApiMember(Name = "ScheduleTriggerTransferTo", DataType = "object", IsRequired = false)]
		public LocationRef TransferTo
		{
			get
			{
				_transferTo = this.setPropertyValue(_transferTo, PropertyIds.ScheduleTriggerTransferTo);
				return _transferTo;
			}
			set { _transferTo = value; }
		}

		/// <summary>
		/// Gets or sets triggerType.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerTriggerType")]
		[ApiMember(Name = "ScheduleTriggerTriggerType", DataType = "string", IsRequired = false)]
		[ApiAllowableValues("ScheduleTriggerTriggerType", typeof(RecordDisp))]
		public TrimProperty<RecordDisp> TriggerType
		{
			get
			{
				// This property is typed with RecordDisp, so its ApiAllowableValues entry lists
				// RecordDisp members, not TriggerTypes.
				_triggerType = this.setPropertyValue(_triggerType, PropertyIds.ScheduleTriggerTriggerType);
				return _triggerType;
			}
			set { _triggerType = value; }
		}

		/// <summary>
		/// Gets or sets triggerTypeDescription.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerTriggerTypeDescription")]
		[ApiMember(Name = "ScheduleTriggerTriggerTypeDescription", DataType = "string", IsRequired = false, Verb = "GET")]
		public TrimStringProperty TriggerTypeDescription
		{
			get
			{
				// This description comes from its own key and is not computed from TriggerType in
				// this class.
				_triggerTypeDescription = this.setPropertyValue(_triggerTypeDescription, PropertyIds.ScheduleTriggerTriggerTypeDescription);
				return _triggerTypeDescription;
			}
			set { _triggerTypeDescription = value; }
		}

		/// <summary>
		/// Gets or sets userDefinedDate.
		/// </summary>
		[DataMember(Name = "ScheduleTriggerUserDefinedDate")]
		[ApiMember(Name = "ScheduleTriggerUserDefinedDate", DataType = "object", IsRequired = false)]
		public FieldDefinitionRef UserDefinedDate
		{
			get
			{
				// The property holds a FieldDefinitionRef rather than a TrimDateTime, unlike
				// FixedDate, so no date value is stored here.
				_userDefinedDate = this.setPropertyValue(_userDefinedDate, PropertyIds.ScheduleTriggerUserDefinedDate);
				return _userDefinedDate;
			}
			set { _userDefinedDate = value; }
		}





	}
}
