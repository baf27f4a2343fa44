/*
 * Exposes a record type as a data contract, where each property pairs a private backing field with
 * a getter that passes the field and a key to the inherited setPropertyValue and keeps whatever
 * comes back. Setters store values directly without that call, so a value a client or deserializer
 * assigns reaches setPropertyValue only on the next read. The first seven properties pass string
 * literal keys and have no ServiceStack metadata. The rest pass PropertyIds members and carry
 * ApiMember attributes. Every DataMember sets its own wire name, so the wire contract does not
 * change when a C# property is renamed.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// DataContractAttribute is not inherited, so this class declares its own. With it in place
	/// only members marked DataMember are serialized, which here is every public property. A
	/// serializer reads each property through its getter, so serializing one instance makes one
	/// setPropertyValue call per property. DataContractSerializer visits them alphabetically by
	/// wire name within this class when no Order is given.
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RecordTypeRef : TrimMainObjectRef
	{
		/// <summary>
		/// Returns the same constant for every instance, whatever its fields hold.
		/// TrimMainObjectRef declares the member being overridden, so changing this value changes
		/// the object type that any base-class code calling it receives for a record type
		/// reference.
		/// </summary>
		protected override BaseObjectTypes getTrimType() 
		{
			return BaseObjectTypes.RecordType;
		}
		/// <summary>
		/// Backing field for AccessControlList. It keeps its default value until the setter assigns
		/// it or a read stores what setPropertyValue returns.
		/// </summary>
		private TrimAccessControlList _accessControlList;
		/// <summary>
		/// The wire name equals the property name here, without the RecordType prefix that every
		/// member from AccessControl on uses. Editing this Name breaks clients that send or expect
		/// AccessControlList, while renaming the C# property would not.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="AccessControlList")]
		public TrimAccessControlList AccessControlList 
		{
			// Every getter in this class follows the same three steps: pass the current field and
			// a key to setPropertyValue, overwrite the field with the result, then return the
			// field. A read therefore has a side effect. Afterwards the field holds whatever
			// setPropertyValue produced, even if that differs from what the setter last stored.
			get
			{ 
				// The string key follows the property name. A typo in it changes the key with no
				// compiler error, unlike the PropertyIds members that AccessExclusions and later
				// properties pass.
				_accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
				return _accessControlList;
			}
			// Stores the value as given, with no check and no call to setPropertyValue. A
			// deserializer filling the AccessControlList wire entry lands here, and the value
			// reaches setPropertyValue only when the getter next runs.
			set { _accessControlList = value; }
		}
		/// <summary>
		/// A plain string array rather than a Trim wrapper type, so it starts as null, and a null
		/// or empty array passes through the setter unchanged.
		/// </summary>
		private string[] _allowedAccessControls;
		[System.Runtime.Serialization.DataMember(Name="AllowedAccessControls")]
		public string[] AllowedAccessControls 
		{
			get
			{ 
				// The result is written back into the array field, so a read may replace the array
				// reference a caller assigned earlier. Code holding the old reference would then
				// see a different array from the one the property returns.
				_allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
				return _allowedAccessControls;
			}
			set { _allowedAccessControls = value; }
		}

        /// <summary>
        /// Three names meet here: the C# name AccessControl, the key "AccessControl" and the wire
        /// name RecordTypeAccessControl. A client must send the prefixed wire name, while
        /// setPropertyValue receives the unprefixed key.
        /// </summary>
        private TrimStringProperty _accessControl;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAccessControl")]
        public TrimStringProperty AccessControl 
        {
        	get
        	{ 
        		_accessControl = setPropertyValue(_accessControl, "AccessControl");
        		return _accessControl;
        	}
            set { _accessControl = value; }
        }
        /// <summary>
        /// The first of two TrimDateTime properties. It is serialized as RecordTypeActiveFrom and
        /// keyed by the literal ActiveFrom, and no ApiMember metadata describes it.
        /// </summary>
        private TrimDateTime _activeFrom;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeActiveFrom")]
        public TrimDateTime ActiveFrom 
        {
        	get
        	{ 
        		_activeFrom = setPropertyValue(_activeFrom, "ActiveFrom");
        		return _activeFrom;
        	}
            set { _activeFrom = value; }
        }
        /// <summary>
        /// Has its own field and key, separate from ActiveFrom. Nothing in this class checks how
        /// ActiveTo relates to ActiveFrom, so an ActiveTo earlier than ActiveFrom is stored as
        /// given.
        /// </summary>
        private TrimDateTime _activeTo;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeActiveTo")]
        public TrimDateTime ActiveTo 
        {
        	get
        	{ 
        		_activeTo = setPropertyValue(_activeTo, "ActiveTo");
        		return _activeTo;
        	}
            set { _activeTo = value; }
        }
        /// <summary>
        /// Keyed by the string ActiveDescription and exposed as RecordTypeActiveDescription. Like
        /// the other string-keyed members it lacks ApiMember, so no documented data type or
        /// required flag exists for it.
        /// </summary>
        private TrimStringProperty _activeDescription;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeActiveDescription")]
        public TrimStringProperty ActiveDescription 
        {
        	get
        	{ 
        		_activeDescription = setPropertyValue(_activeDescription, "ActiveDescription");
        		return _activeDescription;
        	}
            set { _activeDescription = value; }
        }
        /// <summary>
        /// The last member keyed by a string literal. IsActive is stored separately from ActiveFrom
        /// and ActiveTo, and nothing here derives one from the others.
        /// </summary>
        private TrimProperty<bool> _isActive;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeIsActive")]
        public TrimProperty<bool>  IsActive 
        {
        	get
        	{ 
        		_isActive = setPropertyValue(_isActive, "IsActive");
        		return _isActive;
        	}
            set { _isActive = value; }
        }
        /// <summary>
        /// The first property whose key comes from PropertyIds and the first to carry ServiceStack
        /// ApiMember metadata.
        /// </summary>
        private TrimStringProperty _accessExclusions;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAccessExclusions")]
		[ServiceStack.ApiMember(Name="RecordTypeAccessExclusions", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty AccessExclusions 
        {
        	get
        	{ 
        		// The compiler checks keys taken from PropertyIds, so renaming or removing the
        		// PropertyIds member fails the build instead of silently changing the key.
        		_accessExclusions = setPropertyValue(_accessExclusions, PropertyIds.RecordTypeAccessExclusions);
        		return _accessExclusions;
        	}
            set { _accessExclusions = value; }
        }
        /// <summary>
        /// A boolean wrapper serialized as RecordTypeAcknowledgeRequests. ApiMember documents it as
        /// an optional boolean, and that description does not affect what the serializer writes.
        /// </summary>
        private TrimProperty<bool> _acknowledgeRequests;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAcknowledgeRequests")]
		[ServiceStack.ApiMember(Name="RecordTypeAcknowledgeRequests", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AcknowledgeRequests 
        {
        	get
        	{ 
        		_acknowledgeRequests = setPropertyValue(_acknowledgeRequests, PropertyIds.RecordTypeAcknowledgeRequests);
        		return _acknowledgeRequests;
        	}
            set { _acknowledgeRequests = value; }
        }
        /// <summary>
        /// Uses TrimStringObject rather than TrimStringProperty, yet both are documented to clients
        /// as string. ApiMember DataType is only documentation, so the wrapper type decides the
        /// actual serialized shape.
        /// </summary>
        private TrimStringObject _action;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAction")]
		[ServiceStack.ApiMember(Name="RecordTypeAction", DataType="string", IsRequired=false)]
        public TrimStringObject Action 
        {
        	get
        	{ 
        		_action = setPropertyValue(_action, PropertyIds.RecordTypeAction);
        		return _action;
        	}
            set { _action = value; }
        }
        /// <summary>
        /// A boolean wrapper keyed by PropertyIds.RecordTypeAddContentsWhenClosed. The setter
        /// accepts any value, including one that has not yet gone through setPropertyValue.
        /// </summary>
        private TrimProperty<bool> _addContentsWhenClosed;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAddContentsWhenClosed")]
		[ServiceStack.ApiMember(Name="RecordTypeAddContentsWhenClosed", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AddContentsWhenClosed 
        {
        	get
        	{ 
        		_addContentsWhenClosed = setPropertyValue(_addContentsWhenClosed, PropertyIds.RecordTypeAddContentsWhenClosed);
        		return _addContentsWhenClosed;
        	}
            set { _addContentsWhenClosed = value; }
        }
        /// <summary>
        /// Stored separately from HideFreeTextTitle. Nothing in this class stops both flags from
        /// being set at once, so any rule linking them lies outside these accessors.
        /// </summary>
        private TrimProperty<bool> _allowBlankFreeTextTitle;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAllowBlankFreeTextTitle")]
		[ServiceStack.ApiMember(Name="RecordTypeAllowBlankFreeTextTitle", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AllowBlankFreeTextTitle 
        {
        	get
        	{ 
        		_allowBlankFreeTextTitle = setPropertyValue(_allowBlankFreeTextTitle, PropertyIds.RecordTypeAllowBlankFreeTextTitle);
        		return _allowBlankFreeTextTitle;
        	}
            set { _allowBlankFreeTextTitle = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeAllowMultipleExtensions. Its value is independent of
        /// ExtensionLimit, which this class never reads when setting or returning this flag.
        /// </summary>
        private TrimProperty<bool> _allowMultipleExtensions;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAllowMultipleExtensions")]
		[ServiceStack.ApiMember(Name="RecordTypeAllowMultipleExtensions", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AllowMultipleExtensions 
        {
        	get
        	{ 
        		_allowMultipleExtensions = setPropertyValue(_allowMultipleExtensions, PropertyIds.RecordTypeAllowMultipleExtensions);
        		return _allowMultipleExtensions;
        	}
            set { _allowMultipleExtensions = value; }
        }
        /// <summary>
        /// AllowParts, MaximumParts, UsePartNumber, CompressPartNumber and PartSeparator each have
        /// their own field, and none of their accessors reads another. Any combination can
        /// therefore be stored.
        /// </summary>
        private TrimProperty<bool> _allowParts;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAllowParts")]
		[ServiceStack.ApiMember(Name="RecordTypeAllowParts", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AllowParts 
        {
        	get
        	{ 
        		_allowParts = setPropertyValue(_allowParts, PropertyIds.RecordTypeAllowParts);
        		return _allowParts;
        	}
            set { _allowParts = value; }
        }
        /// <summary>
        /// An optional boolean whose getter passes PropertyIds.RecordTypeAllowReplace. Assigning
        /// null through the setter leaves the field null until the next read replaces it with
        /// setPropertyValue's result.
        /// </summary>
        private TrimProperty<bool> _allowReplace;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAllowReplace")]
		[ServiceStack.ApiMember(Name="RecordTypeAllowReplace", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AllowReplace 
        {
        	get
        	{ 
        		_allowReplace = setPropertyValue(_allowReplace, PropertyIds.RecordTypeAllowReplace);
        		return _allowReplace;
        	}
            set { _allowReplace = value; }
        }
        /// <summary>
        /// Kept separate from VersionNumbering, FinalisePreviousVersion and PurgePreviousVersion.
        /// The class stores each without cross-checks.
        /// </summary>
        private TrimProperty<bool> _allowVersions;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAllowVersions")]
		[ServiceStack.ApiMember(Name="RecordTypeAllowVersions", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AllowVersions 
        {
        	get
        	{ 
        		_allowVersions = setPropertyValue(_allowVersions, PropertyIds.RecordTypeAllowVersions);
        		return _allowVersions;
        	}
            set { _allowVersions = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeAlwaysAuditSecurityBreaches and documented as an optional
        /// boolean.
        /// </summary>
        private TrimProperty<bool> _alwaysAuditSecurityBreaches;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAlwaysAuditSecurityBreaches")]
		[ServiceStack.ApiMember(Name="RecordTypeAlwaysAuditSecurityBreaches", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AlwaysAuditSecurityBreaches 
        {
        	get
        	{ 
        		_alwaysAuditSecurityBreaches = setPropertyValue(_alwaysAuditSecurityBreaches, PropertyIds.RecordTypeAlwaysAuditSecurityBreaches);
        		return _alwaysAuditSecurityBreaches;
        	}
            set { _alwaysAuditSecurityBreaches = value; }
        }
        /// <summary>
        /// AnnotateOnly and AnnotateWhenReadOnly are two distinct fields with distinct keys.
        /// Setting one never changes the other.
        /// </summary>
        private TrimProperty<bool> _annotateOnly;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAnnotateOnly")]
		[ServiceStack.ApiMember(Name="RecordTypeAnnotateOnly", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AnnotateOnly 
        {
        	get
        	{ 
        		_annotateOnly = setPropertyValue(_annotateOnly, PropertyIds.RecordTypeAnnotateOnly);
        		return _annotateOnly;
        	}
            set { _annotateOnly = value; }
        }
        /// <summary>
        /// Keyed by PropertyIds.RecordTypeAnnotateWhenReadOnly. Like every getter here, reading it
        /// stores the setPropertyValue result back into the field before returning it.
        /// </summary>
        private TrimProperty<bool> _annotateWhenReadOnly;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAnnotateWhenReadOnly")]
		[ServiceStack.ApiMember(Name="RecordTypeAnnotateWhenReadOnly", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AnnotateWhenReadOnly 
        {
        	get
        	{ 
        		_annotateWhenReadOnly = setPropertyValue(_annotateWhenReadOnly, PropertyIds.RecordTypeAnnotateWhenReadOnly);
        		return _annotateWhenReadOnly;
        	}
            set { _annotateWhenReadOnly = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string. Clients send the RecordTypeAssignee wire entry,
        /// and the setter keeps it as deserialized.
        /// </summary>
        private TrimStringObject _assignee;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAssignee")]
		[ServiceStack.ApiMember(Name="RecordTypeAssignee", DataType="string", IsRequired=false)]
        public TrimStringObject Assignee 
        {
        	get
        	{ 
        		_assignee = setPropertyValue(_assignee, PropertyIds.RecordTypeAssignee);
        		return _assignee;
        	}
            set { _assignee = value; }
        }
        /// <summary>
        /// The first of three offline audit flags: create, delete and modify. Each has its own key,
        /// so one can be enabled without the others.
        /// </summary>
        private TrimProperty<bool> _auditCreateEventsOffline;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAuditCreateEventsOffline")]
		[ServiceStack.ApiMember(Name="RecordTypeAuditCreateEventsOffline", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AuditCreateEventsOffline 
        {
        	get
        	{ 
        		_auditCreateEventsOffline = setPropertyValue(_auditCreateEventsOffline, PropertyIds.RecordTypeAuditCreateEventsOffline);
        		return _auditCreateEventsOffline;
        	}
            set { _auditCreateEventsOffline = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeAuditDeleteEventsOffline and read through
        /// PropertyIds.RecordTypeAuditDeleteEventsOffline.
        /// </summary>
        private TrimProperty<bool> _auditDeleteEventsOffline;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAuditDeleteEventsOffline")]
		[ServiceStack.ApiMember(Name="RecordTypeAuditDeleteEventsOffline", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AuditDeleteEventsOffline 
        {
        	get
        	{ 
        		_auditDeleteEventsOffline = setPropertyValue(_auditDeleteEventsOffline, PropertyIds.RecordTypeAuditDeleteEventsOffline);
        		return _auditDeleteEventsOffline;
        	}
            set { _auditDeleteEventsOffline = value; }
        }
        /// <summary>
        /// The third offline audit flag, which follows the same pattern as the create and delete
        /// flags above it.
        /// </summary>
        private TrimProperty<bool> _auditModifyEventsOffline;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAuditModifyEventsOffline")]
		[ServiceStack.ApiMember(Name="RecordTypeAuditModifyEventsOffline", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AuditModifyEventsOffline 
        {
        	get
        	{ 
        		_auditModifyEventsOffline = setPropertyValue(_auditModifyEventsOffline, PropertyIds.RecordTypeAuditModifyEventsOffline);
        		return _auditModifyEventsOffline;
        	}
            set { _auditModifyEventsOffline = value; }
        }
        /// <summary>
        /// The wrapper holds an AuthorizationMethods value. ApiAllowableValues lists that enum's
        /// member names in the metadata, and ApiMember documents the parameter as string. The
        /// setter itself does no range check on the value.
        /// </summary>
        private TrimProperty<AuthorizationMethods> _authorizationMethod;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAuthorizationMethod")]
		[ServiceStack.ApiAllowableValues("RecordTypeAuthorizationMethod", typeof(AuthorizationMethods))]
		[ServiceStack.ApiMember(Name="RecordTypeAuthorizationMethod", DataType="string", IsRequired=false)]
        public TrimProperty<AuthorizationMethods>  AuthorizationMethod 
        {
        	get
        	{ 
        		_authorizationMethod = setPropertyValue(_authorizationMethod, PropertyIds.RecordTypeAuthorizationMethod);
        		return _authorizationMethod;
        	}
            set { _authorizationMethod = value; }
        }
        /// <summary>
        /// An int wrapper documented as integer. No bounds are enforced here, so zero or a negative
        /// count set by a client is stored unchanged and handed to setPropertyValue on the next
        /// read.
        /// </summary>
        private TrimProperty<int> _authorizerReminderDays;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAuthorizerReminderDays")]
		[ServiceStack.ApiMember(Name="RecordTypeAuthorizerReminderDays", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  AuthorizerReminderDays 
        {
        	get
        	{ 
        		_authorizerReminderDays = setPropertyValue(_authorizerReminderDays, PropertyIds.RecordTypeAuthorizerReminderDays);
        		return _authorizerReminderDays;
        	}
            set { _authorizerReminderDays = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeAutoFinalize. The getter uses the PropertyIds key of the same
        /// name, so wire name and key stay aligned.
        /// </summary>
        private TrimProperty<bool> _autoFinalize;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAutoFinalize")]
		[ServiceStack.ApiMember(Name="RecordTypeAutoFinalize", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AutoFinalize 
        {
        	get
        	{ 
        		_autoFinalize = setPropertyValue(_autoFinalize, PropertyIds.RecordTypeAutoFinalize);
        		return _autoFinalize;
        	}
            set { _autoFinalize = value; }
        }
        /// <summary>
        /// AutoRenderOCR and AutoRenderPDF are independent flags. Changing either leaves the
        /// other's field untouched.
        /// </summary>
        private TrimProperty<bool> _autoRenderOCR;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAutoRenderOCR")]
		[ServiceStack.ApiMember(Name="RecordTypeAutoRenderOCR", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AutoRenderOCR 
        {
        	get
        	{ 
        		_autoRenderOCR = setPropertyValue(_autoRenderOCR, PropertyIds.RecordTypeAutoRenderOCR);
        		return _autoRenderOCR;
        	}
            set { _autoRenderOCR = value; }
        }
        /// <summary>
        /// Keyed by PropertyIds.RecordTypeAutoRenderPDF and documented as an optional boolean.
        /// </summary>
        private TrimProperty<bool> _autoRenderPDF;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeAutoRenderPDF")]
		[ServiceStack.ApiMember(Name="RecordTypeAutoRenderPDF", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  AutoRenderPDF 
        {
        	get
        	{ 
        		_autoRenderPDF = setPropertyValue(_autoRenderPDF, PropertyIds.RecordTypeAutoRenderPDF);
        		return _autoRenderPDF;
        	}
            set { _autoRenderPDF = value; }
        }
        /// <summary>
        /// Another GET-only documented member. Its getter and setter behave the same as those of
        /// members with no verb, so the restriction lives only in the metadata.
        /// </summary>
        private TrimProperty<bool> _basicMetadataOnly;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeBasicMetadataOnly")]
		[ServiceStack.ApiMember(Name="RecordTypeBasicMetadataOnly", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool>  BasicMetadataOnly 
        {
        	get
        	{ 
        		_basicMetadataOnly = setPropertyValue(_basicMetadataOnly, PropertyIds.RecordTypeBasicMetadataOnly);
        		return _basicMetadataOnly;
        	}
            set { _basicMetadataOnly = value; }
        }
        /// <summary>
        /// A boolean wrapper serialized as RecordTypeBelongsToAMatter.
        /// </summary>
        private TrimProperty<bool> _belongsToAMatter;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeBelongsToAMatter")]
		[ServiceStack.ApiMember(Name="RecordTypeBelongsToAMatter", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  BelongsToAMatter 
        {
        	get
        	{ 
        		_belongsToAMatter = setPropertyValue(_belongsToAMatter, PropertyIds.RecordTypeBelongsToAMatter);
        		return _belongsToAMatter;
        	}
            set { _belongsToAMatter = value; }
        }
        /// <summary>
        /// An integer limit with no validation in this class. A value of 0 or below passes through
        /// the setter as is.
        /// </summary>
        private TrimProperty<int> _borrowingLimit;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeBorrowingLimit")]
		[ServiceStack.ApiMember(Name="RecordTypeBorrowingLimit", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  BorrowingLimit 
        {
        	get
        	{ 
        		_borrowingLimit = setPropertyValue(_borrowingLimit, PropertyIds.RecordTypeBorrowingLimit);
        		return _borrowingLimit;
        	}
            set { _borrowingLimit = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeCanHaveSharePointItems and keyed by
        /// PropertyIds.RecordTypeCanHaveSharePointItems.
        /// </summary>
        private TrimProperty<bool> _canHaveSharePointItems;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeCanHaveSharePointItems")]
		[ServiceStack.ApiMember(Name="RecordTypeCanHaveSharePointItems", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  CanHaveSharePointItems 
        {
        	get
        	{ 
        		_canHaveSharePointItems = setPropertyValue(_canHaveSharePointItems, PropertyIds.RecordTypeCanHaveSharePointItems);
        		return _canHaveSharePointItems;
        	}
            set { _canHaveSharePointItems = value; }
        }
        /// <summary>
        /// One of three flags ending in WhenReadOnly, along with AnnotateWhenReadOnly and
        /// MoveWhenReadOnly. Each is stored on its own.
        /// </summary>
        private TrimProperty<bool> _changeTitleWhenReadOnly;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeChangeTitleWhenReadOnly")]
		[ServiceStack.ApiMember(Name="RecordTypeChangeTitleWhenReadOnly", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  ChangeTitleWhenReadOnly 
        {
        	get
        	{ 
        		_changeTitleWhenReadOnly = setPropertyValue(_changeTitleWhenReadOnly, PropertyIds.RecordTypeChangeTitleWhenReadOnly);
        		return _changeTitleWhenReadOnly;
        	}
            set { _changeTitleWhenReadOnly = value; }
        }
        /// <summary>
        /// Shares the GeneralExceptionHandling enum with ContentsWithDifferentDisposal. A change to
        /// that enum alters the allowable values documented for both members.
        /// </summary>
        private TrimProperty<GeneralExceptionHandling> _checkDuplicateTitles;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeCheckDuplicateTitles")]
		[ServiceStack.ApiAllowableValues("RecordTypeCheckDuplicateTitles", typeof(GeneralExceptionHandling))]
		[ServiceStack.ApiMember(Name="RecordTypeCheckDuplicateTitles", DataType="string", IsRequired=false)]
        public TrimProperty<GeneralExceptionHandling>  CheckDuplicateTitles 
        {
        	get
        	{ 
        		_checkDuplicateTitles = setPropertyValue(_checkDuplicateTitles, PropertyIds.RecordTypeCheckDuplicateTitles);
        		return _checkDuplicateTitles;
        	}
            set { _checkDuplicateTitles = value; }
        }
        /// <summary>
        /// Classification and ClassificationMandatory are separate fields. A mandatory flag of true
        /// does not stop this property from holding null here.
        /// </summary>
        private TrimStringObject _classification;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeClassification")]
		[ServiceStack.ApiMember(Name="RecordTypeClassification", DataType="string", IsRequired=false)]
        public TrimStringObject Classification 
        {
        	get
        	{ 
        		_classification = setPropertyValue(_classification, PropertyIds.RecordTypeClassification);
        		return _classification;
        	}
            set { _classification = value; }
        }
        /// <summary>
        /// An optional boolean keyed by PropertyIds.RecordTypeClassificationMandatory, separate
        /// from NeedsClassification, which has its own key.
        /// </summary>
        private TrimProperty<bool> _classificationMandatory;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeClassificationMandatory")]
		[ServiceStack.ApiMember(Name="RecordTypeClassificationMandatory", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  ClassificationMandatory 
        {
        	get
        	{ 
        		_classificationMandatory = setPropertyValue(_classificationMandatory, PropertyIds.RecordTypeClassificationMandatory);
        		return _classificationMandatory;
        	}
            set { _classificationMandatory = value; }
        }
        /// <summary>
        /// The wrapper holds a RecordClass value, listed for clients through ApiAllowableValues and
        /// sent as a string.
        /// </summary>
        private TrimProperty<RecordClass> _classOfRecord;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeClassOfRecord")]
		[ServiceStack.ApiAllowableValues("RecordTypeClassOfRecord", typeof(RecordClass))]
		[ServiceStack.ApiMember(Name="RecordTypeClassOfRecord", DataType="string", IsRequired=false)]
        public TrimProperty<RecordClass>  ClassOfRecord 
        {
        	get
        	{ 
        		_classOfRecord = setPropertyValue(_classOfRecord, PropertyIds.RecordTypeClassOfRecord);
        		return _classOfRecord;
        	}
            set { _classOfRecord = value; }
        }
        /// <summary>
        /// A boolean wrapper serialized as RecordTypeCompressPartNumber and documented as optional.
        /// </summary>
        private TrimProperty<bool> _compressPartNumber;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeCompressPartNumber")]
		[ServiceStack.ApiMember(Name="RecordTypeCompressPartNumber", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  CompressPartNumber 
        {
        	get
        	{ 
        		_compressPartNumber = setPropertyValue(_compressPartNumber, PropertyIds.RecordTypeCompressPartNumber);
        		return _compressPartNumber;
        	}
            set { _compressPartNumber = value; }
        }
        /// <summary>
        /// Stored independently of NumberMethod and NumberPattern, since no accessor here reads
        /// another property.
        /// </summary>
        private TrimProperty<bool> _confirmEachNumber;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeConfirmEachNumber")]
		[ServiceStack.ApiMember(Name="RecordTypeConfirmEachNumber", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  ConfirmEachNumber 
        {
        	get
        	{ 
        		_confirmEachNumber = setPropertyValue(_confirmEachNumber, PropertyIds.RecordTypeConfirmEachNumber);
        		return _confirmEachNumber;
        	}
            set { _confirmEachNumber = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeConfirmPreview. Reading it calls setPropertyValue with
        /// PropertyIds.RecordTypeConfirmPreview and keeps the result.
        /// </summary>
        private TrimProperty<bool> _confirmPreview;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeConfirmPreview")]
		[ServiceStack.ApiMember(Name="RecordTypeConfirmPreview", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  ConfirmPreview 
        {
        	get
        	{ 
        		_confirmPreview = setPropertyValue(_confirmPreview, PropertyIds.RecordTypeConfirmPreview);
        		return _confirmPreview;
        	}
            set { _confirmPreview = value; }
        }
        /// <summary>
        /// ContainerRule and ContentsRule both use the ContainmentRule enum but different keys and
        /// fields. The two can hold different values.
        /// </summary>
        private TrimProperty<ContainmentRule> _containerRule;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeContainerRule")]
		[ServiceStack.ApiAllowableValues("RecordTypeContainerRule", typeof(ContainmentRule))]
		[ServiceStack.ApiMember(Name="RecordTypeContainerRule", DataType="string", IsRequired=false)]
        public TrimProperty<ContainmentRule>  ContainerRule 
        {
        	get
        	{ 
        		_containerRule = setPropertyValue(_containerRule, PropertyIds.RecordTypeContainerRule);
        		return _containerRule;
        	}
            set { _containerRule = value; }
        }
        /// <summary>
        /// Reads through PropertyIds.RecordTypeContentsRule. Its allowable values come from the
        /// same ContainmentRule enum as ContainerRule.
        /// </summary>
        private TrimProperty<ContainmentRule> _contentsRule;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeContentsRule")]
		[ServiceStack.ApiAllowableValues("RecordTypeContentsRule", typeof(ContainmentRule))]
		[ServiceStack.ApiMember(Name="RecordTypeContentsRule", DataType="string", IsRequired=false)]
        public TrimProperty<ContainmentRule>  ContentsRule 
        {
        	get
        	{ 
        		_contentsRule = setPropertyValue(_contentsRule, PropertyIds.RecordTypeContentsRule);
        		return _contentsRule;
        	}
            set { _contentsRule = value; }
        }
        /// <summary>
        /// The second GeneralExceptionHandling member. It is serialized as
        /// RecordTypeContentsWithDifferentDisposal, and its enum names are listed through
        /// ApiAllowableValues.
        /// </summary>
        private TrimProperty<GeneralExceptionHandling> _contentsWithDifferentDisposal;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeContentsWithDifferentDisposal")]
		[ServiceStack.ApiAllowableValues("RecordTypeContentsWithDifferentDisposal", typeof(GeneralExceptionHandling))]
		[ServiceStack.ApiMember(Name="RecordTypeContentsWithDifferentDisposal", DataType="string", IsRequired=false)]
        public TrimProperty<GeneralExceptionHandling>  ContentsWithDifferentDisposal 
        {
        	get
        	{ 
        		_contentsWithDifferentDisposal = setPropertyValue(_contentsWithDifferentDisposal, PropertyIds.RecordTypeContentsWithDifferentDisposal);
        		return _contentsWithDifferentDisposal;
        	}
            set { _contentsWithDifferentDisposal = value; }
        }
        /// <summary>
        /// An integer count documented as integer. A client sending 0 or a negative number has it
        /// stored unchanged, since nothing in the setter checks it.
        /// </summary>
        private TrimProperty<int> _daysDue;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDaysDue")]
		[ServiceStack.ApiMember(Name="RecordTypeDaysDue", DataType="integer", IsRequired=false)]
        public TrimProperty<int> DaysDue 
        {
        	get
        	{ 
        		_daysDue = setPropertyValue(_daysDue, PropertyIds.RecordTypeDaysDue);
        		return _daysDue;
        	}
            set { _daysDue = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string and serialized as RecordTypeDefaultJurisdiction.
        /// </summary>
        private TrimStringObject _defaultJurisdiction;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDefaultJurisdiction")]
		[ServiceStack.ApiMember(Name="RecordTypeDefaultJurisdiction", DataType="string", IsRequired=false)]
        public TrimStringObject DefaultJurisdiction 
        {
        	get
        	{ 
        		_defaultJurisdiction = setPropertyValue(_defaultJurisdiction, PropertyIds.RecordTypeDefaultJurisdiction);
        		return _defaultJurisdiction;
        	}
            set { _defaultJurisdiction = value; }
        }
        /// <summary>
        /// Kept separate from WithinSeries. Setting a default series leaves that flag as it was.
        /// </summary>
        private TrimStringObject _defaultSeries;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDefaultSeries")]
		[ServiceStack.ApiMember(Name="RecordTypeDefaultSeries", DataType="string", IsRequired=false)]
        public TrimStringObject DefaultSeries 
        {
        	get
        	{ 
        		_defaultSeries = setPropertyValue(_defaultSeries, PropertyIds.RecordTypeDefaultSeries);
        		return _defaultSeries;
        	}
            set { _defaultSeries = value; }
        }
        /// <summary>
        /// The wrapper holds a RecordDisp value. Clients see its member names through
        /// ApiAllowableValues.
        /// </summary>
        private TrimProperty<RecordDisp> _disposition;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDisposition")]
		[ServiceStack.ApiAllowableValues("RecordTypeDisposition", typeof(RecordDisp))]
		[ServiceStack.ApiMember(Name="RecordTypeDisposition", DataType="string", IsRequired=false)]
        public TrimProperty<RecordDisp>  Disposition 
        {
        	get
        	{ 
        		_disposition = setPropertyValue(_disposition, PropertyIds.RecordTypeDisposition);
        		return _disposition;
        	}
            set { _disposition = value; }
        }
        /// <summary>
        /// The first of six boolean document profiling flags, running through NumberOfPages. Each
        /// has its own PropertyIds key and can be switched on its own.
        /// </summary>
        private TrimProperty<bool> _documentProfilingAuthor;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDocumentProfilingAuthor")]
		[ServiceStack.ApiMember(Name="RecordTypeDocumentProfilingAuthor", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  DocumentProfilingAuthor 
        {
        	get
        	{ 
        		_documentProfilingAuthor = setPropertyValue(_documentProfilingAuthor, PropertyIds.RecordTypeDocumentProfilingAuthor);
        		return _documentProfilingAuthor;
        	}
            set { _documentProfilingAuthor = value; }
        }
        /// <summary>
        /// Keyed by PropertyIds.RecordTypeDocumentProfilingComments and serialized under the same
        /// prefixed name.
        /// </summary>
        private TrimProperty<bool> _documentProfilingComments;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDocumentProfilingComments")]
		[ServiceStack.ApiMember(Name="RecordTypeDocumentProfilingComments", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  DocumentProfilingComments 
        {
        	get
        	{ 
        		_documentProfilingComments = setPropertyValue(_documentProfilingComments, PropertyIds.RecordTypeDocumentProfilingComments);
        		return _documentProfilingComments;
        	}
            set { _documentProfilingComments = value; }
        }
        /// <summary>
        /// A boolean profiling flag stored independently of the author, comments and geography
        /// flags beside it.
        /// </summary>
        private TrimProperty<bool> _documentProfilingDates;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDocumentProfilingDates")]
		[ServiceStack.ApiMember(Name="RecordTypeDocumentProfilingDates", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  DocumentProfilingDates 
        {
        	get
        	{ 
        		_documentProfilingDates = setPropertyValue(_documentProfilingDates, PropertyIds.RecordTypeDocumentProfilingDates);
        		return _documentProfilingDates;
        	}
            set { _documentProfilingDates = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeDocumentProfilingGeography and documented as an optional
        /// boolean.
        /// </summary>
        private TrimProperty<bool> _documentProfilingGeography;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDocumentProfilingGeography")]
		[ServiceStack.ApiMember(Name="RecordTypeDocumentProfilingGeography", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  DocumentProfilingGeography 
        {
        	get
        	{ 
        		_documentProfilingGeography = setPropertyValue(_documentProfilingGeography, PropertyIds.RecordTypeDocumentProfilingGeography);
        		return _documentProfilingGeography;
        	}
            set { _documentProfilingGeography = value; }
        }
        /// <summary>
        /// Reading calls setPropertyValue with PropertyIds.RecordTypeDocumentProfilingKeyword
        /// before returning the field.
        /// </summary>
        private TrimProperty<bool> _documentProfilingKeyword;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDocumentProfilingKeyword")]
		[ServiceStack.ApiMember(Name="RecordTypeDocumentProfilingKeyword", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  DocumentProfilingKeyword 
        {
        	get
        	{ 
        		_documentProfilingKeyword = setPropertyValue(_documentProfilingKeyword, PropertyIds.RecordTypeDocumentProfilingKeyword);
        		return _documentProfilingKeyword;
        	}
            set { _documentProfilingKeyword = value; }
        }
        /// <summary>
        /// The last boolean in the document profiling group. The tags and title members that follow
        /// use string and enum wrappers instead.
        /// </summary>
        private TrimProperty<bool> _documentProfilingNumberOfPages;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDocumentProfilingNumberOfPages")]
		[ServiceStack.ApiMember(Name="RecordTypeDocumentProfilingNumberOfPages", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  DocumentProfilingNumberOfPages 
        {
        	get
        	{ 
        		_documentProfilingNumberOfPages = setPropertyValue(_documentProfilingNumberOfPages, PropertyIds.RecordTypeDocumentProfilingNumberOfPages);
        		return _documentProfilingNumberOfPages;
        	}
            set { _documentProfilingNumberOfPages = value; }
        }
        /// <summary>
        /// A TrimStringObject rather than a boolean like its document profiling neighbours,
        /// documented to clients as string.
        /// </summary>
        private TrimStringObject _documentProfilingTagsAsField;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDocumentProfilingTagsAsField")]
		[ServiceStack.ApiMember(Name="RecordTypeDocumentProfilingTagsAsField", DataType="string", IsRequired=false)]
        public TrimStringObject DocumentProfilingTagsAsField 
        {
        	get
        	{ 
        		_documentProfilingTagsAsField = setPropertyValue(_documentProfilingTagsAsField, PropertyIds.RecordTypeDocumentProfilingTagsAsField);
        		return _documentProfilingTagsAsField;
        	}
            set { _documentProfilingTagsAsField = value; }
        }
        /// <summary>
        /// Shares AutoProfilingTitleOptions with EmailProfilingTitleOption, but each has its own
        /// key, so document and email titling can differ.
        /// </summary>
        private TrimProperty<AutoProfilingTitleOptions> _documentProfilingTitleOption;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeDocumentProfilingTitleOption")]
		[ServiceStack.ApiAllowableValues("RecordTypeDocumentProfilingTitleOption", typeof(AutoProfilingTitleOptions))]
		[ServiceStack.ApiMember(Name="RecordTypeDocumentProfilingTitleOption", DataType="string", IsRequired=false)]
        public TrimProperty<AutoProfilingTitleOptions>  DocumentProfilingTitleOption 
        {
        	get
        	{ 
        		_documentProfilingTitleOption = setPropertyValue(_documentProfilingTitleOption, PropertyIds.RecordTypeDocumentProfilingTitleOption);
        		return _documentProfilingTitleOption;
        	}
            set { _documentProfilingTitleOption = value; }
        }
        /// <summary>
        /// The first of several reminder-day integers. This class applies no bounds and no ordering
        /// between it and the authorizer, reviewer, final and followup values.
        /// </summary>
        private TrimProperty<int> _editorReminderDays;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEditorReminderDays")]
		[ServiceStack.ApiMember(Name="RecordTypeEditorReminderDays", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  EditorReminderDays 
        {
        	get
        	{ 
        		_editorReminderDays = setPropertyValue(_editorReminderDays, PropertyIds.RecordTypeEditorReminderDays);
        		return _editorReminderDays;
        	}
            set { _editorReminderDays = value; }
        }
        /// <summary>
        /// The first email profiling flag. It is serialized as
        /// RecordTypeEmailProfilingContactMustExist and kept separate from the Set flags below.
        /// </summary>
        private TrimProperty<bool> _emailProfilingContactMustExist;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEmailProfilingContactMustExist")]
		[ServiceStack.ApiMember(Name="RecordTypeEmailProfilingContactMustExist", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  EmailProfilingContactMustExist 
        {
        	get
        	{ 
        		_emailProfilingContactMustExist = setPropertyValue(_emailProfilingContactMustExist, PropertyIds.RecordTypeEmailProfilingContactMustExist);
        		return _emailProfilingContactMustExist;
        	}
            set { _emailProfilingContactMustExist = value; }
        }
        /// <summary>
        /// An integer maximum with no validation. A value of 0 is stored and returned like any
        /// other.
        /// </summary>
        private TrimProperty<int> _emailProfilingMaxContacts;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEmailProfilingMaxContacts")]
		[ServiceStack.ApiMember(Name="RecordTypeEmailProfilingMaxContacts", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  EmailProfilingMaxContacts 
        {
        	get
        	{ 
        		_emailProfilingMaxContacts = setPropertyValue(_emailProfilingMaxContacts, PropertyIds.RecordTypeEmailProfilingMaxContacts);
        		return _emailProfilingMaxContacts;
        	}
            set { _emailProfilingMaxContacts = value; }
        }
        /// <summary>
        /// The four EmailProfilingSet flags, Addressee, Author, Bcc and Cc, each have their own
        /// field and key. Any subset can be true.
        /// </summary>
        private TrimProperty<bool> _emailProfilingSetAddressee;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEmailProfilingSetAddressee")]
		[ServiceStack.ApiMember(Name="RecordTypeEmailProfilingSetAddressee", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  EmailProfilingSetAddressee 
        {
        	get
        	{ 
        		_emailProfilingSetAddressee = setPropertyValue(_emailProfilingSetAddressee, PropertyIds.RecordTypeEmailProfilingSetAddressee);
        		return _emailProfilingSetAddressee;
        	}
            set { _emailProfilingSetAddressee = value; }
        }
        /// <summary>
        /// Keyed by PropertyIds.RecordTypeEmailProfilingSetAuthor and documented as an optional
        /// boolean.
        /// </summary>
        private TrimProperty<bool> _emailProfilingSetAuthor;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEmailProfilingSetAuthor")]
		[ServiceStack.ApiMember(Name="RecordTypeEmailProfilingSetAuthor", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  EmailProfilingSetAuthor 
        {
        	get
        	{ 
        		_emailProfilingSetAuthor = setPropertyValue(_emailProfilingSetAuthor, PropertyIds.RecordTypeEmailProfilingSetAuthor);
        		return _emailProfilingSetAuthor;
        	}
            set { _emailProfilingSetAuthor = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeEmailProfilingSetBcc. The getter writes the setPropertyValue
        /// result back into the field.
        /// </summary>
        private TrimProperty<bool> _emailProfilingSetBcc;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEmailProfilingSetBcc")]
		[ServiceStack.ApiMember(Name="RecordTypeEmailProfilingSetBcc", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  EmailProfilingSetBcc 
        {
        	get
        	{ 
        		_emailProfilingSetBcc = setPropertyValue(_emailProfilingSetBcc, PropertyIds.RecordTypeEmailProfilingSetBcc);
        		return _emailProfilingSetBcc;
        	}
            set { _emailProfilingSetBcc = value; }
        }
        /// <summary>
        /// The last of the four EmailProfilingSet flags. It has the same accessor pattern as the
        /// three before it.
        /// </summary>
        private TrimProperty<bool> _emailProfilingSetCc;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEmailProfilingSetCc")]
		[ServiceStack.ApiMember(Name="RecordTypeEmailProfilingSetCc", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  EmailProfilingSetCc 
        {
        	get
        	{ 
        		_emailProfilingSetCc = setPropertyValue(_emailProfilingSetCc, PropertyIds.RecordTypeEmailProfilingSetCc);
        		return _emailProfilingSetCc;
        	}
            set { _emailProfilingSetCc = value; }
        }
        /// <summary>
        /// Uses the same enum as DocumentProfilingTitleOption, so changing
        /// AutoProfilingTitleOptions alters the documented allowable values for both.
        /// </summary>
        private TrimProperty<AutoProfilingTitleOptions> _emailProfilingTitleOption;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEmailProfilingTitleOption")]
		[ServiceStack.ApiAllowableValues("RecordTypeEmailProfilingTitleOption", typeof(AutoProfilingTitleOptions))]
		[ServiceStack.ApiMember(Name="RecordTypeEmailProfilingTitleOption", DataType="string", IsRequired=false)]
        public TrimProperty<AutoProfilingTitleOptions>  EmailProfilingTitleOption 
        {
        	get
        	{ 
        		_emailProfilingTitleOption = setPropertyValue(_emailProfilingTitleOption, PropertyIds.RecordTypeEmailProfilingTitleOption);
        		return _emailProfilingTitleOption;
        	}
            set { _emailProfilingTitleOption = value; }
        }
        /// <summary>
        /// An optional boolean serialized as RecordTypeEndUsersCanModify.
        /// </summary>
        private TrimProperty<bool> _endUsersCanModify;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEndUsersCanModify")]
		[ServiceStack.ApiMember(Name="RecordTypeEndUsersCanModify", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  EndUsersCanModify 
        {
        	get
        	{ 
        		_endUsersCanModify = setPropertyValue(_endUsersCanModify, PropertyIds.RecordTypeEndUsersCanModify);
        		return _endUsersCanModify;
        	}
            set { _endUsersCanModify = value; }
        }
        /// <summary>
        /// The property shares its name with its enum type argument. The enum is still the one
        /// found inside typeof and the generic argument, because type-name lookup ignores
        /// properties.
        /// </summary>
        private TrimProperty<EsoActionType> _esoActionType;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEsoActionType")]
		[ServiceStack.ApiAllowableValues("RecordTypeEsoActionType", typeof(EsoActionType))]
		[ServiceStack.ApiMember(Name="RecordTypeEsoActionType", DataType="string", IsRequired=false)]
        public TrimProperty<EsoActionType>  EsoActionType 
        {
        	get
        	{ 
        		_esoActionType = setPropertyValue(_esoActionType, PropertyIds.RecordTypeEsoActionType);
        		return _esoActionType;
        	}
            set { _esoActionType = value; }
        }
        /// <summary>
        /// One of the Eso members. This class keeps it independent of EsoEnable, so it can be true
        /// while EsoEnable is false.
        /// </summary>
        private TrimProperty<bool> _esoAllowEvents;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEsoAllowEvents")]
		[ServiceStack.ApiMember(Name="RecordTypeEsoAllowEvents", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  EsoAllowEvents 
        {
        	get
        	{ 
        		_esoAllowEvents = setPropertyValue(_esoAllowEvents, PropertyIds.RecordTypeEsoAllowEvents);
        		return _esoAllowEvents;
        	}
            set { _esoAllowEvents = value; }
        }
        /// <summary>
        /// The same naming overlap as EsoActionType: typeof(EsoDateType) and
        /// TrimProperty&lt;EsoDateType&gt; resolve to the enum, not to this property.
        /// </summary>
        private TrimProperty<EsoDateType> _esoDateType;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEsoDateType")]
		[ServiceStack.ApiAllowableValues("RecordTypeEsoDateType", typeof(EsoDateType))]
		[ServiceStack.ApiMember(Name="RecordTypeEsoDateType", DataType="string", IsRequired=false)]
        public TrimProperty<EsoDateType>  EsoDateType 
        {
        	get
        	{ 
        		_esoDateType = setPropertyValue(_esoDateType, PropertyIds.RecordTypeEsoDateType);
        		return _esoDateType;
        	}
            set { _esoDateType = value; }
        }
        /// <summary>
        /// Stored without affecting EsoMonths, EsoYears or any other Eso member. No accessor reads
        /// this flag.
        /// </summary>
        private TrimProperty<bool> _esoEnable;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEsoEnable")]
		[ServiceStack.ApiMember(Name="RecordTypeEsoEnable", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  EsoEnable 
        {
        	get
        	{ 
        		_esoEnable = setPropertyValue(_esoEnable, PropertyIds.RecordTypeEsoEnable);
        		return _esoEnable;
        	}
            set { _esoEnable = value; }
        }
        /// <summary>
        /// EsoMonths and EsoYears are separate int wrappers. Nothing here combines them or limits
        /// months to any range, so a value such as 15 is stored unchanged.
        /// </summary>
        private TrimProperty<int> _esoMonths;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEsoMonths")]
		[ServiceStack.ApiMember(Name="RecordTypeEsoMonths", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  EsoMonths 
        {
        	get
        	{ 
        		_esoMonths = setPropertyValue(_esoMonths, PropertyIds.RecordTypeEsoMonths);
        		return _esoMonths;
        	}
            set { _esoMonths = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string. No format check is made on the value in this
        /// class.
        /// </summary>
        private TrimStringObject _esoStoreUri;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEsoStoreUri")]
		[ServiceStack.ApiMember(Name="RecordTypeEsoStoreUri", DataType="string", IsRequired=false)]
        public TrimStringObject EsoStoreUri 
        {
        	get
        	{ 
        		_esoStoreUri = setPropertyValue(_esoStoreUri, PropertyIds.RecordTypeEsoStoreUri);
        		return _esoStoreUri;
        	}
            set { _esoStoreUri = value; }
        }
        /// <summary>
        /// An integer paired by name with EsoMonths but stored on its own under
        /// PropertyIds.RecordTypeEsoYears.
        /// </summary>
        private TrimProperty<int> _esoYears;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEsoYears")]
		[ServiceStack.ApiMember(Name="RecordTypeEsoYears", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  EsoYears 
        {
        	get
        	{ 
        		_esoYears = setPropertyValue(_esoYears, PropertyIds.RecordTypeEsoYears);
        		return _esoYears;
        	}
            set { _esoYears = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeEStore, with a capital S after the E, and keyed by
        /// PropertyIds.RecordTypeEStore. Both spellings must stay as they are for existing clients.
        /// </summary>
        private TrimStringObject _eStore;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeEStore")]
		[ServiceStack.ApiMember(Name="RecordTypeEStore", DataType="string", IsRequired=false)]
        public TrimStringObject EStore 
        {
        	get
        	{ 
        		_eStore = setPropertyValue(_eStore, PropertyIds.RecordTypeEStore);
        		return _eStore;
        	}
            set { _eStore = value; }
        }
        /// <summary>
        /// An integer limit with no bounds check. It is read through
        /// PropertyIds.RecordTypeExtensionLimit.
        /// </summary>
        private TrimProperty<int> _extensionLimit;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeExtensionLimit")]
		[ServiceStack.ApiMember(Name="RecordTypeExtensionLimit", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  ExtensionLimit 
        {
        	get
        	{ 
        		_extensionLimit = setPropertyValue(_extensionLimit, PropertyIds.RecordTypeExtensionLimit);
        		return _extensionLimit;
        	}
            set { _extensionLimit = value; }
        }
        /// <summary>
        /// A TrimStringProperty documented as string, kept apart from Name and SapRepositoryId.
        /// Uniqueness is not enforced here.
        /// </summary>
        private TrimStringProperty _externalId;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeExternalId")]
		[ServiceStack.ApiMember(Name="RecordTypeExternalId", DataType="string", IsRequired=false)]
        public TrimStringProperty ExternalId 
        {
        	get
        	{ 
        		_externalId = setPropertyValue(_externalId, PropertyIds.RecordTypeExternalId);
        		return _externalId;
        	}
            set { _externalId = value; }
        }
        /// <summary>
        /// FinalisePreviousVersion and PurgePreviousVersion are separate flags, and setting both is
        /// not blocked by these accessors.
        /// </summary>
        private TrimProperty<bool> _finalisePreviousVersion;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeFinalisePreviousVersion")]
		[ServiceStack.ApiMember(Name="RecordTypeFinalisePreviousVersion", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  FinalisePreviousVersion 
        {
        	get
        	{ 
        		_finalisePreviousVersion = setPropertyValue(_finalisePreviousVersion, PropertyIds.RecordTypeFinalisePreviousVersion);
        		return _finalisePreviousVersion;
        	}
            set { _finalisePreviousVersion = value; }
        }
        /// <summary>
        /// An int wrapper for final reminder days. A negative value would be stored as given.
        /// </summary>
        private TrimProperty<int> _finalReminderDays;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeFinalReminderDays")]
		[ServiceStack.ApiMember(Name="RecordTypeFinalReminderDays", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  FinalReminderDays 
        {
        	get
        	{ 
        		_finalReminderDays = setPropertyValue(_finalReminderDays, PropertyIds.RecordTypeFinalReminderDays);
        		return _finalReminderDays;
        	}
            set { _finalReminderDays = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeFollowupReminderDays. It has no ordering relationship with
        /// FinalReminderDays in this class.
        /// </summary>
        private TrimProperty<int> _followupReminderDays;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeFollowupReminderDays")]
		[ServiceStack.ApiMember(Name="RecordTypeFollowupReminderDays", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  FollowupReminderDays 
        {
        	get
        	{ 
        		_followupReminderDays = setPropertyValue(_followupReminderDays, PropertyIds.RecordTypeFollowupReminderDays);
        		return _followupReminderDays;
        	}
            set { _followupReminderDays = value; }
        }
        /// <summary>
        /// The counterpart of AllowBlankFreeTextTitle by name, stored with its own key and never
        /// consulted by another accessor.
        /// </summary>
        private TrimProperty<bool> _hideFreeTextTitle;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeHideFreeTextTitle")]
		[ServiceStack.ApiMember(Name="RecordTypeHideFreeTextTitle", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  HideFreeTextTitle 
        {
        	get
        	{ 
        		_hideFreeTextTitle = setPropertyValue(_hideFreeTextTitle, PropertyIds.RecordTypeHideFreeTextTitle);
        		return _hideFreeTextTitle;
        	}
            set { _hideFreeTextTitle = value; }
        }
        /// <summary>
        /// A boolean wrapper keyed by PropertyIds.RecordTypeHomeCanBeSpace, independent of
        /// HomeLocation.
        /// </summary>
        private TrimProperty<bool> _homeCanBeSpace;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeHomeCanBeSpace")]
		[ServiceStack.ApiMember(Name="RecordTypeHomeCanBeSpace", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  HomeCanBeSpace 
        {
        	get
        	{ 
        		_homeCanBeSpace = setPropertyValue(_homeCanBeSpace, PropertyIds.RecordTypeHomeCanBeSpace);
        		return _homeCanBeSpace;
        	}
            set { _homeCanBeSpace = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string. It can stay null even when HomeCanBeSpace is
        /// set.
        /// </summary>
        private TrimStringObject _homeLocation;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeHomeLocation")]
		[ServiceStack.ApiMember(Name="RecordTypeHomeLocation", DataType="string", IsRequired=false)]
        public TrimStringObject HomeLocation 
        {
        	get
        	{ 
        		_homeLocation = setPropertyValue(_homeLocation, PropertyIds.RecordTypeHomeLocation);
        		return _homeLocation;
        	}
            set { _homeLocation = value; }
        }
        /// <summary>
        /// The wrapper holds a ContainerSecurityHandling value. ApiAllowableValues publishes that
        /// enum's member names.
        /// </summary>
        private TrimProperty<ContainerSecurityHandling> _insecureContainer;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeInsecureContainer")]
		[ServiceStack.ApiAllowableValues("RecordTypeInsecureContainer", typeof(ContainerSecurityHandling))]
		[ServiceStack.ApiMember(Name="RecordTypeInsecureContainer", DataType="string", IsRequired=false)]
        public TrimProperty<ContainerSecurityHandling>  InsecureContainer 
        {
        	get
        	{ 
        		_insecureContainer = setPropertyValue(_insecureContainer, PropertyIds.RecordTypeInsecureContainer);
        		return _insecureContainer;
        	}
            set { _insecureContainer = value; }
        }
        /// <summary>
        /// Uses DocumentSecurityHandling, a different enum from InsecureContainer's, so their
        /// documented allowable values can differ.
        /// </summary>
        private TrimProperty<DocumentSecurityHandling> _insecureDocument;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeInsecureDocument")]
		[ServiceStack.ApiAllowableValues("RecordTypeInsecureDocument", typeof(DocumentSecurityHandling))]
		[ServiceStack.ApiMember(Name="RecordTypeInsecureDocument", DataType="string", IsRequired=false)]
        public TrimProperty<DocumentSecurityHandling>  InsecureDocument 
        {
        	get
        	{ 
        		_insecureDocument = setPropertyValue(_insecureDocument, PropertyIds.RecordTypeInsecureDocument);
        		return _insecureDocument;
        	}
            set { _insecureDocument = value; }
        }
        /// <summary>
        /// Documented as string although the name mentions a number. As a TrimStringProperty it
        /// carries text, and this class performs no numeric parsing or incrementing.
        /// </summary>
        private TrimStringProperty _lastNumber;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeLastNumber")]
		[ServiceStack.ApiMember(Name="RecordTypeLastNumber", DataType="string", IsRequired=false)]
        public TrimStringProperty LastNumber 
        {
        	get
        	{ 
        		_lastNumber = setPropertyValue(_lastNumber, PropertyIds.RecordTypeLastNumber);
        		return _lastNumber;
        	}
            set { _lastNumber = value; }
        }
        /// <summary>
        /// An int wrapper with no bounds. A client-supplied negative Level is stored as is and
        /// passed to setPropertyValue on the next read.
        /// </summary>
        private TrimProperty<int> _level;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeLevel")]
		[ServiceStack.ApiMember(Name="RecordTypeLevel", DataType="integer", IsRequired=false)]
        public TrimProperty<int> Level 
        {
        	get
        	{ 
        		_level = setPropertyValue(_level, PropertyIds.RecordTypeLevel);
        		return _level;
        	}
            set { _level = value; }
        }
        /// <summary>
        /// An integer maximum. Zero passes through the setter unchanged, and nothing here treats
        /// zero specially.
        /// </summary>
        private TrimProperty<int> _maximumContents;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeMaximumContents")]
		[ServiceStack.ApiMember(Name="RecordTypeMaximumContents", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  MaximumContents 
        {
        	get
        	{ 
        		_maximumContents = setPropertyValue(_maximumContents, PropertyIds.RecordTypeMaximumContents);
        		return _maximumContents;
        	}
            set { _maximumContents = value; }
        }
        /// <summary>
        /// Kept separate from AllowParts, so a maximum can be set while parts are disallowed.
        /// </summary>
        private TrimProperty<int> _maximumParts;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeMaximumParts")]
		[ServiceStack.ApiMember(Name="RecordTypeMaximumParts", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  MaximumParts 
        {
        	get
        	{ 
        		_maximumParts = setPropertyValue(_maximumParts, PropertyIds.RecordTypeMaximumParts);
        		return _maximumParts;
        	}
            set { _maximumParts = value; }
        }
        /// <summary>
        /// The wrapper holds a MediaTypes value. Clients send one of its member names as a string,
        /// and the enum list is only documentation.
        /// </summary>
        private TrimProperty<MediaTypes> _mediaType;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeMediaType")]
		[ServiceStack.ApiAllowableValues("RecordTypeMediaType", typeof(MediaTypes))]
		[ServiceStack.ApiMember(Name="RecordTypeMediaType", DataType="string", IsRequired=false)]
        public TrimProperty<MediaTypes>  MediaType 
        {
        	get
        	{ 
        		_mediaType = setPropertyValue(_mediaType, PropertyIds.RecordTypeMediaType);
        		return _mediaType;
        	}
            set { _mediaType = value; }
        }
        /// <summary>
        /// An optional boolean serialized as RecordTypeMoveWhenReadOnly.
        /// </summary>
        private TrimProperty<bool> _moveWhenReadOnly;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeMoveWhenReadOnly")]
		[ServiceStack.ApiMember(Name="RecordTypeMoveWhenReadOnly", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  MoveWhenReadOnly 
        {
        	get
        	{ 
        		_moveWhenReadOnly = setPropertyValue(_moveWhenReadOnly, PropertyIds.RecordTypeMoveWhenReadOnly);
        		return _moveWhenReadOnly;
        	}
            set { _moveWhenReadOnly = value; }
        }
        /// <summary>
        /// The C# property Name and the wire name RecordTypeName differ. Clients must use the
        /// prefixed form.
        /// </summary>
        private TrimStringProperty _name;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeName")]
		[ServiceStack.ApiMember(Name="RecordTypeName", DataType="string", IsRequired=true)]
        public TrimStringProperty Name 
        {
        	get
        	{ 
        		_name = setPropertyValue(_name, PropertyIds.RecordTypeName);
        		return _name;
        	}
            set { _name = value; }
        }
        /// <summary>
        /// NeedsAuthorizationProcess and NeedsReviewProcess are separate flags. Neither accessor
        /// reads the reminder-day integers tied to them by name.
        /// </summary>
        private TrimProperty<bool> _needsAuthorizationProcess;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNeedsAuthorizationProcess")]
		[ServiceStack.ApiMember(Name="RecordTypeNeedsAuthorizationProcess", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  NeedsAuthorizationProcess 
        {
        	get
        	{ 
        		_needsAuthorizationProcess = setPropertyValue(_needsAuthorizationProcess, PropertyIds.RecordTypeNeedsAuthorizationProcess);
        		return _needsAuthorizationProcess;
        	}
            set { _needsAuthorizationProcess = value; }
        }
        /// <summary>
        /// Another GET-only documented member, with its own key apart from ClassificationMandatory.
        /// </summary>
        private TrimProperty<bool> _needsClassification;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNeedsClassification")]
		[ServiceStack.ApiMember(Name="RecordTypeNeedsClassification", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool>  NeedsClassification 
        {
        	get
        	{ 
        		_needsClassification = setPropertyValue(_needsClassification, PropertyIds.RecordTypeNeedsClassification);
        		return _needsClassification;
        	}
            set { _needsClassification = value; }
        }
        /// <summary>
        /// A boolean wrapper keyed by PropertyIds.RecordTypeNeedsReviewProcess.
        /// </summary>
        private TrimProperty<bool> _needsReviewProcess;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNeedsReviewProcess")]
		[ServiceStack.ApiMember(Name="RecordTypeNeedsReviewProcess", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  NeedsReviewProcess 
        {
        	get
        	{ 
        		_needsReviewProcess = setPropertyValue(_needsReviewProcess, PropertyIds.RecordTypeNeedsReviewProcess);
        		return _needsReviewProcess;
        	}
            set { _needsReviewProcess = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string. It is stored independently of the part flags.
        /// </summary>
        private TrimStringObject _newPartCreationRule;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNewPartCreationRule")]
		[ServiceStack.ApiMember(Name="RecordTypeNewPartCreationRule", DataType="string", IsRequired=false)]
        public TrimStringObject NewPartCreationRule 
        {
        	get
        	{ 
        		_newPartCreationRule = setPropertyValue(_newPartCreationRule, PropertyIds.RecordTypeNewPartCreationRule);
        		return _newPartCreationRule;
        	}
            set { _newPartCreationRule = value; }
        }
        /// <summary>
        /// A TrimStringProperty serialized as RecordTypeNotes. Empty text is stored like any other
        /// value.
        /// </summary>
        private TrimStringProperty _notes;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNotes")]
		[ServiceStack.ApiMember(Name="RecordTypeNotes", DataType="string", IsRequired=false)]
        public TrimStringProperty Notes 
        {
        	get
        	{ 
        		_notes = setPropertyValue(_notes, PropertyIds.RecordTypeNotes);
        		return _notes;
        	}
            set { _notes = value; }
        }
        /// <summary>
        /// The wrapper holds a NotesInsertStyles value, listed through ApiAllowableValues and kept
        /// separate from Notes.
        /// </summary>
        private TrimProperty<NotesInsertStyles> _notesInsertStyle;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNotesInsertStyle")]
		[ServiceStack.ApiAllowableValues("RecordTypeNotesInsertStyle", typeof(NotesInsertStyles))]
		[ServiceStack.ApiMember(Name="RecordTypeNotesInsertStyle", DataType="string", IsRequired=false)]
        public TrimProperty<NotesInsertStyles>  NotesInsertStyle 
        {
        	get
        	{ 
        		_notesInsertStyle = setPropertyValue(_notesInsertStyle, PropertyIds.RecordTypeNotesInsertStyle);
        		return _notesInsertStyle;
        	}
            set { _notesInsertStyle = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string. It is stored apart from NumberMethod and
        /// NumberPattern.
        /// </summary>
        private TrimStringObject _numberFromType;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNumberFromType")]
		[ServiceStack.ApiMember(Name="RecordTypeNumberFromType", DataType="string", IsRequired=false)]
        public TrimStringObject NumberFromType 
        {
        	get
        	{ 
        		_numberFromType = setPropertyValue(_numberFromType, PropertyIds.RecordTypeNumberFromType);
        		return _numberFromType;
        	}
            set { _numberFromType = value; }
        }
        /// <summary>
        /// GET-only in the metadata. Its field and setter still accept a value, so a deserializer
        /// can set it like any other member.
        /// </summary>
        private TrimProperty<bool> _numberingIsManual;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNumberingIsManual")]
		[ServiceStack.ApiMember(Name="RecordTypeNumberingIsManual", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool>  NumberingIsManual 
        {
        	get
        	{ 
        		_numberingIsManual = setPropertyValue(_numberingIsManual, PropertyIds.RecordTypeNumberingIsManual);
        		return _numberingIsManual;
        	}
            set { _numberingIsManual = value; }
        }
        /// <summary>
        /// The wrapper holds a NumberingMethods value. No accessor links it to NumberingIsManual.
        /// </summary>
        private TrimProperty<NumberingMethods> _numberMethod;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNumberMethod")]
		[ServiceStack.ApiAllowableValues("RecordTypeNumberMethod", typeof(NumberingMethods))]
		[ServiceStack.ApiMember(Name="RecordTypeNumberMethod", DataType="string", IsRequired=false)]
        public TrimProperty<NumberingMethods>  NumberMethod 
        {
        	get
        	{ 
        		_numberMethod = setPropertyValue(_numberMethod, PropertyIds.RecordTypeNumberMethod);
        		return _numberMethod;
        	}
            set { _numberMethod = value; }
        }
        /// <summary>
        /// A TrimStringProperty with no validation of the pattern text here. Malformed input is
        /// stored unchanged.
        /// </summary>
        private TrimStringProperty _numberPattern;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeNumberPattern")]
		[ServiceStack.ApiMember(Name="RecordTypeNumberPattern", DataType="string", IsRequired=false)]
        public TrimStringProperty NumberPattern 
        {
        	get
        	{ 
        		_numberPattern = setPropertyValue(_numberPattern, PropertyIds.RecordTypeNumberPattern);
        		return _numberPattern;
        	}
            set { _numberPattern = value; }
        }
        /// <summary>
        /// The wrapper holds an OldVersionPurgeOptions value, stored independently of
        /// PurgePreviousVersion.
        /// </summary>
        private TrimProperty<OldVersionPurgeOptions> _oldVersionPurgeStyle;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeOldVersionPurgeStyle")]
		[ServiceStack.ApiAllowableValues("RecordTypeOldVersionPurgeStyle", typeof(OldVersionPurgeOptions))]
		[ServiceStack.ApiMember(Name="RecordTypeOldVersionPurgeStyle", DataType="string", IsRequired=false)]
        public TrimProperty<OldVersionPurgeOptions>  OldVersionPurgeStyle 
        {
        	get
        	{ 
        		_oldVersionPurgeStyle = setPropertyValue(_oldVersionPurgeStyle, PropertyIds.RecordTypeOldVersionPurgeStyle);
        		return _oldVersionPurgeStyle;
        	}
            set { _oldVersionPurgeStyle = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string and keyed by
        /// PropertyIds.RecordTypeOwnerLocation.
        /// </summary>
        private TrimStringObject _ownerLocation;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeOwnerLocation")]
		[ServiceStack.ApiMember(Name="RecordTypeOwnerLocation", DataType="string", IsRequired=false)]
        public TrimStringObject OwnerLocation 
        {
        	get
        	{ 
        		_ownerLocation = setPropertyValue(_ownerLocation, PropertyIds.RecordTypeOwnerLocation);
        		return _ownerLocation;
        	}
            set { _ownerLocation = value; }
        }
        /// <summary>
        /// A TrimStringProperty. An empty separator is accepted by the setter like any other
        /// string.
        /// </summary>
        private TrimStringProperty _partSeparator;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePartSeparator")]
		[ServiceStack.ApiMember(Name="RecordTypePartSeparator", DataType="string", IsRequired=false)]
        public TrimStringProperty PartSeparator 
        {
        	get
        	{ 
        		_partSeparator = setPropertyValue(_partSeparator, PropertyIds.RecordTypePartSeparator);
        		return _partSeparator;
        	}
            set { _partSeparator = value; }
        }
        /// <summary>
        /// A TrimStringObject serialized as RecordTypePool.
        /// </summary>
        private TrimStringObject _pool;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePool")]
		[ServiceStack.ApiMember(Name="RecordTypePool", DataType="string", IsRequired=false)]
        public TrimStringObject Pool 
        {
        	get
        	{ 
        		_pool = setPropertyValue(_pool, PropertyIds.RecordTypePool);
        		return _pool;
        	}
            set { _pool = value; }
        }
        /// <summary>
        /// An optional boolean keyed by PropertyIds.RecordTypePreserveRevisions.
        /// </summary>
        private TrimProperty<bool> _preserveRevisions;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePreserveRevisions")]
		[ServiceStack.ApiMember(Name="RecordTypePreserveRevisions", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  PreserveRevisions 
        {
        	get
        	{ 
        		_preserveRevisions = setPropertyValue(_preserveRevisions, PropertyIds.RecordTypePreserveRevisions);
        		return _preserveRevisions;
        	}
            set { _preserveRevisions = value; }
        }
        /// <summary>
        /// Serialized as RecordTypePreventDispChangeIfNoSchedule. It is stored separately from
        /// Disposition and RetentionSchedule.
        /// </summary>
        private TrimProperty<bool> _preventDispChangeIfNoSchedule;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePreventDispChangeIfNoSchedule")]
		[ServiceStack.ApiMember(Name="RecordTypePreventDispChangeIfNoSchedule", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  PreventDispChangeIfNoSchedule 
        {
        	get
        	{ 
        		_preventDispChangeIfNoSchedule = setPropertyValue(_preventDispChangeIfNoSchedule, PropertyIds.RecordTypePreventDispChangeIfNoSchedule);
        		return _preventDispChangeIfNoSchedule;
        	}
            set { _preventDispChangeIfNoSchedule = value; }
        }
        /// <summary>
        /// The Pso group mirrors the Eso group in shape. As with EsoActionType, typeof and the
        /// generic argument resolve to the same-named enum.
        /// </summary>
        private TrimProperty<PsoActionType> _psoActionType;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePsoActionType")]
		[ServiceStack.ApiAllowableValues("RecordTypePsoActionType", typeof(PsoActionType))]
		[ServiceStack.ApiMember(Name="RecordTypePsoActionType", DataType="string", IsRequired=false)]
        public TrimProperty<PsoActionType>  PsoActionType 
        {
        	get
        	{ 
        		_psoActionType = setPropertyValue(_psoActionType, PropertyIds.RecordTypePsoActionType);
        		return _psoActionType;
        	}
            set { _psoActionType = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string. Its wire name keeps the same capitalisation as
        /// the property.
        /// </summary>
        private TrimStringObject _psoBoxRTY;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePsoBoxRTY")]
		[ServiceStack.ApiMember(Name="RecordTypePsoBoxRTY", DataType="string", IsRequired=false)]
        public TrimStringObject PsoBoxRTY 
        {
        	get
        	{ 
        		_psoBoxRTY = setPropertyValue(_psoBoxRTY, PropertyIds.RecordTypePsoBoxRTY);
        		return _psoBoxRTY;
        	}
            set { _psoBoxRTY = value; }
        }
        /// <summary>
        /// Type-name lookup resolves PsoDateType in typeof and TrimProperty&lt;PsoDateType&gt; to
        /// the enum, not to this property.
        /// </summary>
        private TrimProperty<PsoDateType> _psoDateType;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePsoDateType")]
		[ServiceStack.ApiAllowableValues("RecordTypePsoDateType", typeof(PsoDateType))]
		[ServiceStack.ApiMember(Name="RecordTypePsoDateType", DataType="string", IsRequired=false)]
        public TrimProperty<PsoDateType>  PsoDateType 
        {
        	get
        	{ 
        		_psoDateType = setPropertyValue(_psoDateType, PropertyIds.RecordTypePsoDateType);
        		return _psoDateType;
        	}
            set { _psoDateType = value; }
        }
        /// <summary>
        /// Independent of the other Pso members. Disabling it does not clear PsoMonths, PsoYears or
        /// PsoNewHomeLoc.
        /// </summary>
        private TrimProperty<bool> _psoEnable;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePsoEnable")]
		[ServiceStack.ApiMember(Name="RecordTypePsoEnable", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  PsoEnable 
        {
        	get
        	{ 
        		_psoEnable = setPropertyValue(_psoEnable, PropertyIds.RecordTypePsoEnable);
        		return _psoEnable;
        	}
            set { _psoEnable = value; }
        }
        /// <summary>
        /// An int wrapper with no range check. PsoMonths and PsoYears are never combined in this
        /// class.
        /// </summary>
        private TrimProperty<int> _psoMonths;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePsoMonths")]
		[ServiceStack.ApiMember(Name="RecordTypePsoMonths", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  PsoMonths 
        {
        	get
        	{ 
        		_psoMonths = setPropertyValue(_psoMonths, PropertyIds.RecordTypePsoMonths);
        		return _psoMonths;
        	}
            set { _psoMonths = value; }
        }
        /// <summary>
        /// A TrimStringObject documented as string and read through
        /// PropertyIds.RecordTypePsoNewHomeLoc.
        /// </summary>
        private TrimStringObject _psoNewHomeLoc;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePsoNewHomeLoc")]
		[ServiceStack.ApiMember(Name="RecordTypePsoNewHomeLoc", DataType="string", IsRequired=false)]
        public TrimStringObject PsoNewHomeLoc 
        {
        	get
        	{ 
        		_psoNewHomeLoc = setPropertyValue(_psoNewHomeLoc, PropertyIds.RecordTypePsoNewHomeLoc);
        		return _psoNewHomeLoc;
        	}
            set { _psoNewHomeLoc = value; }
        }
        /// <summary>
        /// An int wrapper kept separate from PsoMonths, with its own key.
        /// </summary>
        private TrimProperty<int> _psoYears;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePsoYears")]
		[ServiceStack.ApiMember(Name="RecordTypePsoYears", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  PsoYears 
        {
        	get
        	{ 
        		_psoYears = setPropertyValue(_psoYears, PropertyIds.RecordTypePsoYears);
        		return _psoYears;
        	}
            set { _psoYears = value; }
        }
        /// <summary>
        /// An optional boolean that this class does not tie to OldVersionPurgeStyle.
        /// </summary>
        private TrimProperty<bool> _purgePreviousVersion;
        [System.Runtime.Serialization.DataMember(Name="RecordTypePurgePreviousVersion")]
		[ServiceStack.ApiMember(Name="RecordTypePurgePreviousVersion", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  PurgePreviousVersion 
        {
        	get
        	{ 
        		_purgePreviousVersion = setPropertyValue(_purgePreviousVersion, PropertyIds.RecordTypePurgePreviousVersion);
        		return _purgePreviousVersion;
        	}
            set { _purgePreviousVersion = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeResetAtYearEnd and documented as an optional boolean.
        /// </summary>
        private TrimProperty<bool> _resetAtYearEnd;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeResetAtYearEnd")]
		[ServiceStack.ApiMember(Name="RecordTypeResetAtYearEnd", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  ResetAtYearEnd 
        {
        	get
        	{ 
        		_resetAtYearEnd = setPropertyValue(_resetAtYearEnd, PropertyIds.RecordTypeResetAtYearEnd);
        		return _resetAtYearEnd;
        	}
            set { _resetAtYearEnd = value; }
        }
        /// <summary>
        /// A boolean wrapper keyed by PropertyIds.RecordTypeRestrictExtractAndPrint.
        /// </summary>
        private TrimProperty<bool> _restrictExtractAndPrint;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeRestrictExtractAndPrint")]
		[ServiceStack.ApiMember(Name="RecordTypeRestrictExtractAndPrint", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  RestrictExtractAndPrint 
        {
        	get
        	{ 
        		_restrictExtractAndPrint = setPropertyValue(_restrictExtractAndPrint, PropertyIds.RecordTypeRestrictExtractAndPrint);
        		return _restrictExtractAndPrint;
        	}
            set { _restrictExtractAndPrint = value; }
        }
        /// <summary>
        /// A TrimStringObject stored apart from UseRetention. It can be set while that flag is
        /// false.
        /// </summary>
        private TrimStringObject _retentionSchedule;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeRetentionSchedule")]
		[ServiceStack.ApiMember(Name="RecordTypeRetentionSchedule", DataType="string", IsRequired=false)]
        public TrimStringObject RetentionSchedule 
        {
        	get
        	{ 
        		_retentionSchedule = setPropertyValue(_retentionSchedule, PropertyIds.RecordTypeRetentionSchedule);
        		return _retentionSchedule;
        	}
            set { _retentionSchedule = value; }
        }
        /// <summary>
        /// Another reminder-day integer with no bounds or ordering enforced relative to the others.
        /// </summary>
        private TrimProperty<int> _reviewerReminderDays;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeReviewerReminderDays")]
		[ServiceStack.ApiMember(Name="RecordTypeReviewerReminderDays", DataType="integer", IsRequired=false)]
        public TrimProperty<int>  ReviewerReminderDays 
        {
        	get
        	{ 
        		_reviewerReminderDays = setPropertyValue(_reviewerReminderDays, PropertyIds.RecordTypeReviewerReminderDays);
        		return _reviewerReminderDays;
        	}
            set { _reviewerReminderDays = value; }
        }
        /// <summary>
        /// Kept separate from NeedsReviewProcess. Both are stored exactly as assigned.
        /// </summary>
        private TrimProperty<bool> _reviewersCanEdit;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeReviewersCanEdit")]
		[ServiceStack.ApiMember(Name="RecordTypeReviewersCanEdit", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  ReviewersCanEdit 
        {
        	get
        	{ 
        		_reviewersCanEdit = setPropertyValue(_reviewersCanEdit, PropertyIds.RecordTypeReviewersCanEdit);
        		return _reviewersCanEdit;
        	}
            set { _reviewersCanEdit = value; }
        }
        /// <summary>
        /// The first of the Sap members. It is a TrimStringObject documented as string.
        /// </summary>
        private TrimStringObject _sapContainerRecordType;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapContainerRecordType")]
		[ServiceStack.ApiMember(Name="RecordTypeSapContainerRecordType", DataType="string", IsRequired=false)]
        public TrimStringObject SapContainerRecordType 
        {
        	get
        	{ 
        		_sapContainerRecordType = setPropertyValue(_sapContainerRecordType, PropertyIds.RecordTypeSapContainerRecordType);
        		return _sapContainerRecordType;
        	}
            set { _sapContainerRecordType = value; }
        }
        /// <summary>
        /// The SapCreate flags, Contact, Containers, Countries and CreatorLoc, each have their own
        /// key, so any combination can be stored.
        /// </summary>
        private TrimProperty<bool> _sapCreateContact;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapCreateContact")]
		[ServiceStack.ApiMember(Name="RecordTypeSapCreateContact", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SapCreateContact 
        {
        	get
        	{ 
        		_sapCreateContact = setPropertyValue(_sapCreateContact, PropertyIds.RecordTypeSapCreateContact);
        		return _sapCreateContact;
        	}
            set { _sapCreateContact = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeSapCreateContainers. It is independent of
        /// SapContainerRecordType.
        /// </summary>
        private TrimProperty<bool> _sapCreateContainers;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapCreateContainers")]
		[ServiceStack.ApiMember(Name="RecordTypeSapCreateContainers", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SapCreateContainers 
        {
        	get
        	{ 
        		_sapCreateContainers = setPropertyValue(_sapCreateContainers, PropertyIds.RecordTypeSapCreateContainers);
        		return _sapCreateContainers;
        	}
            set { _sapCreateContainers = value; }
        }
        /// <summary>
        /// A boolean wrapper keyed by PropertyIds.RecordTypeSapCreateCountries.
        /// </summary>
        private TrimProperty<bool> _sapCreateCountries;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapCreateCountries")]
		[ServiceStack.ApiMember(Name="RecordTypeSapCreateCountries", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SapCreateCountries 
        {
        	get
        	{ 
        		_sapCreateCountries = setPropertyValue(_sapCreateCountries, PropertyIds.RecordTypeSapCreateCountries);
        		return _sapCreateCountries;
        	}
            set { _sapCreateCountries = value; }
        }
        /// <summary>
        /// The last SapCreate flag. It follows the same getter write-back as the others.
        /// </summary>
        private TrimProperty<bool> _sapCreateCreatorLoc;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapCreateCreatorLoc")]
		[ServiceStack.ApiMember(Name="RecordTypeSapCreateCreatorLoc", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SapCreateCreatorLoc 
        {
        	get
        	{ 
        		_sapCreateCreatorLoc = setPropertyValue(_sapCreateCreatorLoc, PropertyIds.RecordTypeSapCreateCreatorLoc);
        		return _sapCreateCreatorLoc;
        	}
            set { _sapCreateCreatorLoc = value; }
        }
        /// <summary>
        /// SapForceDeleteDate and SapUseDeleteDate are separate flags. These accessors allow both
        /// to be true.
        /// </summary>
        private TrimProperty<bool> _sapForceDeleteDate;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapForceDeleteDate")]
		[ServiceStack.ApiMember(Name="RecordTypeSapForceDeleteDate", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SapForceDeleteDate 
        {
        	get
        	{ 
        		_sapForceDeleteDate = setPropertyValue(_sapForceDeleteDate, PropertyIds.RecordTypeSapForceDeleteDate);
        		return _sapForceDeleteDate;
        	}
            set { _sapForceDeleteDate = value; }
        }
        /// <summary>
        /// A TrimStringProperty documented as string, with no format or emptiness check here.
        /// </summary>
        private TrimStringProperty _sapRepositoryId;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapRepositoryId")]
		[ServiceStack.ApiMember(Name="RecordTypeSapRepositoryId", DataType="string", IsRequired=false)]
        public TrimStringProperty SapRepositoryId 
        {
        	get
        	{ 
        		_sapRepositoryId = setPropertyValue(_sapRepositoryId, PropertyIds.RecordTypeSapRepositoryId);
        		return _sapRepositoryId;
        	}
            set { _sapRepositoryId = value; }
        }
        /// <summary>
        /// SapTitleTemplate and SapTitleTemplateKS are two distinct strings with distinct keys.
        /// Setting one leaves the other unchanged.
        /// </summary>
        private TrimStringProperty _sapTitleTemplate;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapTitleTemplate")]
		[ServiceStack.ApiMember(Name="RecordTypeSapTitleTemplate", DataType="string", IsRequired=false)]
        public TrimStringProperty SapTitleTemplate 
        {
        	get
        	{ 
        		_sapTitleTemplate = setPropertyValue(_sapTitleTemplate, PropertyIds.RecordTypeSapTitleTemplate);
        		return _sapTitleTemplate;
        	}
            set { _sapTitleTemplate = value; }
        }
        /// <summary>
        /// The wire name keeps the KS suffix exactly. Clients must send
        /// RecordTypeSapTitleTemplateKS.
        /// </summary>
        private TrimStringProperty _sapTitleTemplateKS;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapTitleTemplateKS")]
		[ServiceStack.ApiMember(Name="RecordTypeSapTitleTemplateKS", DataType="string", IsRequired=false)]
        public TrimStringProperty SapTitleTemplateKS 
        {
        	get
        	{ 
        		_sapTitleTemplateKS = setPropertyValue(_sapTitleTemplateKS, PropertyIds.RecordTypeSapTitleTemplateKS);
        		return _sapTitleTemplateKS;
        	}
            set { _sapTitleTemplateKS = value; }
        }
        /// <summary>
        /// An optional boolean serialized as RecordTypeSapUseCountryCode.
        /// </summary>
        private TrimProperty<bool> _sapUseCountryCode;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapUseCountryCode")]
		[ServiceStack.ApiMember(Name="RecordTypeSapUseCountryCode", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SapUseCountryCode 
        {
        	get
        	{ 
        		_sapUseCountryCode = setPropertyValue(_sapUseCountryCode, PropertyIds.RecordTypeSapUseCountryCode);
        		return _sapUseCountryCode;
        	}
            set { _sapUseCountryCode = value; }
        }
        /// <summary>
        /// Keyed by PropertyIds.RecordTypeSapUseDeleteDate, separately from SapForceDeleteDate.
        /// </summary>
        private TrimProperty<bool> _sapUseDeleteDate;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSapUseDeleteDate")]
		[ServiceStack.ApiMember(Name="RecordTypeSapUseDeleteDate", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SapUseDeleteDate 
        {
        	get
        	{ 
        		_sapUseDeleteDate = setPropertyValue(_sapUseDeleteDate, PropertyIds.RecordTypeSapUseDeleteDate);
        		return _sapUseDeleteDate;
        	}
            set { _sapUseDeleteDate = value; }
        }
        /// <summary>
        /// GET-only in the metadata, yet the setter still stores whatever a deserializer assigns.
        /// </summary>
        private TrimProperty<bool> _secCompliant;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSecCompliant")]
		[ServiceStack.ApiMember(Name="RecordTypeSecCompliant", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool>  SecCompliant 
        {
        	get
        	{ 
        		_secCompliant = setPropertyValue(_secCompliant, PropertyIds.RecordTypeSecCompliant);
        		return _secCompliant;
        	}
            set { _secCompliant = value; }
        }
        /// <summary>
        /// A boolean wrapper that this class does not link to DaysDue or Action.
        /// </summary>
        private TrimProperty<bool> _setDueDateFromActions;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSetDueDateFromActions")]
		[ServiceStack.ApiMember(Name="RecordTypeSetDueDateFromActions", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SetDueDateFromActions 
        {
        	get
        	{ 
        		_setDueDateFromActions = setPropertyValue(_setDueDateFromActions, PropertyIds.RecordTypeSetDueDateFromActions);
        		return _setDueDateFromActions;
        	}
            set { _setDueDateFromActions = value; }
        }
        /// <summary>
        /// Serialized as RecordTypeSetLastActionOnView and documented as an optional boolean.
        /// </summary>
        private TrimProperty<bool> _setLastActionOnView;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSetLastActionOnView")]
		[ServiceStack.ApiMember(Name="RecordTypeSetLastActionOnView", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SetLastActionOnView 
        {
        	get
        	{ 
        		_setLastActionOnView = setPropertyValue(_setLastActionOnView, PropertyIds.RecordTypeSetLastActionOnView);
        		return _setLastActionOnView;
        	}
            set { _setLastActionOnView = value; }
        }
        /// <summary>
        /// A TrimStringProperty documented as string. The sort text is stored unvalidated.
        /// </summary>
        private TrimStringProperty _sortOrder;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSortOrder")]
		[ServiceStack.ApiMember(Name="RecordTypeSortOrder", DataType="string", IsRequired=false)]
        public TrimStringProperty SortOrder 
        {
        	get
        	{ 
        		_sortOrder = setPropertyValue(_sortOrder, PropertyIds.RecordTypeSortOrder);
        		return _sortOrder;
        	}
            set { _sortOrder = value; }
        }
        /// <summary>
        /// A TrimStringObject keyed by PropertyIds.RecordTypeStartupTemplate.
        /// </summary>
        private TrimStringObject _startupTemplate;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeStartupTemplate")]
		[ServiceStack.ApiMember(Name="RecordTypeStartupTemplate", DataType="string", IsRequired=false)]
        public TrimStringObject StartupTemplate 
        {
        	get
        	{ 
        		_startupTemplate = setPropertyValue(_startupTemplate, PropertyIds.RecordTypeStartupTemplate);
        		return _startupTemplate;
        	}
            set { _startupTemplate = value; }
        }
        /// <summary>
        /// The only enum-valued member documented for GET alone. Its allowable values come from
        /// UseStoreType, and the setter still accepts a value.
        /// </summary>
        private TrimProperty<UseStoreType> _storeType;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeStoreType")]
		[ServiceStack.ApiAllowableValues("RecordTypeStoreType", typeof(UseStoreType))]
		[ServiceStack.ApiMember(Name="RecordTypeStoreType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<UseStoreType>  StoreType 
        {
        	get
        	{ 
        		_storeType = setPropertyValue(_storeType, PropertyIds.RecordTypeStoreType);
        		return _storeType;
        	}
            set { _storeType = value; }
        }
        /// <summary>
        /// An optional boolean serialized as RecordTypeSuppressContentIndexing.
        /// </summary>
        private TrimProperty<bool> _suppressContentIndexing;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeSuppressContentIndexing")]
		[ServiceStack.ApiMember(Name="RecordTypeSuppressContentIndexing", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  SuppressContentIndexing 
        {
        	get
        	{ 
        		_suppressContentIndexing = setPropertyValue(_suppressContentIndexing, PropertyIds.RecordTypeSuppressContentIndexing);
        		return _suppressContentIndexing;
        	}
            set { _suppressContentIndexing = value; }
        }
        /// <summary>
        /// The wrapper holds a TitlingMethods value. It is stored apart from the free-text title
        /// flags.
        /// </summary>
        private TrimProperty<TitlingMethods> _titlingMethod;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeTitlingMethod")]
		[ServiceStack.ApiAllowableValues("RecordTypeTitlingMethod", typeof(TitlingMethods))]
		[ServiceStack.ApiMember(Name="RecordTypeTitlingMethod", DataType="string", IsRequired=false)]
        public TrimProperty<TitlingMethods>  TitlingMethod 
        {
        	get
        	{ 
        		_titlingMethod = setPropertyValue(_titlingMethod, PropertyIds.RecordTypeTitlingMethod);
        		return _titlingMethod;
        	}
            set { _titlingMethod = value; }
        }
        /// <summary>
        /// The wrapper holds an Icons value, sent as a string and listed through
        /// ApiAllowableValues.
        /// </summary>
        private TrimProperty<Icons> _trimIconId;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeTrimIconId")]
		[ServiceStack.ApiAllowableValues("RecordTypeTrimIconId", typeof(Icons))]
		[ServiceStack.ApiMember(Name="RecordTypeTrimIconId", DataType="string", IsRequired=false)]
        public TrimProperty<Icons>  TrimIconId 
        {
        	get
        	{ 
        		_trimIconId = setPropertyValue(_trimIconId, PropertyIds.RecordTypeTrimIconId);
        		return _trimIconId;
        	}
            set { _trimIconId = value; }
        }
        /// <summary>
        /// A boolean wrapper keyed by PropertyIds.RecordTypeUseCensus.
        /// </summary>
        private TrimProperty<bool> _useCensus;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeUseCensus")]
		[ServiceStack.ApiMember(Name="RecordTypeUseCensus", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  UseCensus 
        {
        	get
        	{ 
        		_useCensus = setPropertyValue(_useCensus, PropertyIds.RecordTypeUseCensus);
        		return _useCensus;
        	}
            set { _useCensus = value; }
        }
        /// <summary>
        /// Independent of AllowParts and CompressPartNumber in this class.
        /// </summary>
        private TrimProperty<bool> _usePartNumber;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeUsePartNumber")]
		[ServiceStack.ApiMember(Name="RecordTypeUsePartNumber", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  UsePartNumber 
        {
        	get
        	{ 
        		_usePartNumber = setPropertyValue(_usePartNumber, PropertyIds.RecordTypeUsePartNumber);
        		return _usePartNumber;
        	}
            set { _usePartNumber = value; }
        }
        /// <summary>
        /// A boolean flag that this class does not link to RetentionSchedule being set.
        /// </summary>
        private TrimProperty<bool> _useRetention;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeUseRetention")]
		[ServiceStack.ApiMember(Name="RecordTypeUseRetention", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  UseRetention 
        {
        	get
        	{ 
        		_useRetention = setPropertyValue(_useRetention, PropertyIds.RecordTypeUseRetention);
        		return _useRetention;
        	}
            set { _useRetention = value; }
        }
        /// <summary>
        /// The wrapper holds a RecordBehaviour value. The enum's member names are documented
        /// through ApiAllowableValues.
        /// </summary>
        private TrimProperty<RecordBehaviour> _usualBehaviour;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeUsualBehaviour")]
		[ServiceStack.ApiAllowableValues("RecordTypeUsualBehaviour", typeof(RecordBehaviour))]
		[ServiceStack.ApiMember(Name="RecordTypeUsualBehaviour", DataType="string", IsRequired=false)]
        public TrimProperty<RecordBehaviour>  UsualBehaviour 
        {
        	get
        	{ 
        		_usualBehaviour = setPropertyValue(_usualBehaviour, PropertyIds.RecordTypeUsualBehaviour);
        		return _usualBehaviour;
        	}
            set { _usualBehaviour = value; }
        }
        /// <summary>
        /// Stored separately from AllowVersions, so numbering can be on while versions are
        /// disallowed.
        /// </summary>
        private TrimProperty<bool> _versionNumbering;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeVersionNumbering")]
		[ServiceStack.ApiMember(Name="RecordTypeVersionNumbering", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  VersionNumbering 
        {
        	get
        	{ 
        		_versionNumbering = setPropertyValue(_versionNumbering, PropertyIds.RecordTypeVersionNumbering);
        		return _versionNumbering;
        	}
            set { _versionNumbering = value; }
        }
        /// <summary>
        /// An optional boolean keyed by PropertyIds.RecordTypeWithinSeries and independent of
        /// DefaultSeries.
        /// </summary>
        private TrimProperty<bool> _withinSeries;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeWithinSeries")]
		[ServiceStack.ApiMember(Name="RecordTypeWithinSeries", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool>  WithinSeries 
        {
        	get
        	{ 
        		_withinSeries = setPropertyValue(_withinSeries, PropertyIds.RecordTypeWithinSeries);
        		return _withinSeries;
        	}
            set { _withinSeries = value; }
        }
        /// <summary>
        /// The last member. The wrapper holds an XdmsSystem value, documented as a string and
        /// restricted only in the metadata.
        /// </summary>
        private TrimProperty<XdmsSystem> _xdmsSystemName;
        [System.Runtime.Serialization.DataMember(Name="RecordTypeXdmsSystemName")]
		[ServiceStack.ApiAllowableValues("RecordTypeXdmsSystemName", typeof(XdmsSystem))]
		[ServiceStack.ApiMember(Name="RecordTypeXdmsSystemName", DataType="string", IsRequired=false)]
        public TrimProperty<XdmsSystem>  XdmsSystemName 
        {
        	get
        	{ 
        		_xdmsSystemName = setPropertyValue(_xdmsSystemName, PropertyIds.RecordTypeXdmsSystemName);
        		return _xdmsSystemName;
        	}
            set { _xdmsSystemName = value; }
        }
	}
}
