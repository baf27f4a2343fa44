/*
 * Defines an automatic part rule as a TrimMainObject POSTed to /AutoPartRule.
 * IReturn<AutoPartRulesResponse> tells ServiceStack's typed clients to expect that response.
 * Besides the rule's own settings, the class implements INewCopy, ITrimNotes and
 * ITrimAccessControl, which bring a NewType switch, notes with an update mode, and an access
 * control list with allowed permissions and a summary string. Most properties read through the
 * inherited setPropertyValue with their backing field and a key, store the returned value and
 * return it, while setters only store. Access-control members use literal string keys and rule
 * settings use PropertyIds; NewType and NotesUpdateType are plain auto-properties that skip the
 * helper.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;


namespace IXVEVO.GARROLOR.ServiceModel {
    [ApiAttribute(Description="Update a AutoPartRule object.")]
    [RouteAttribute("/AutoPartRule","POST")]
    [DataContract] 
    public partial class AutoPartRule
        : TrimMainObject, IReturn<AutoPartRulesResponse>, INewCopy, ITrimNotes, ITrimAccessControl
    {
       #region Attributes

        #region INewCopy

        /// <summary>
        ///NewType is special instruction to the system. NewType is not in the Database
        /// </summary>
	    [DataMember(Name="AutoPartRuleNewType")]
        [ApiAllowableValues("AutoPartRuleNewType", new string[] { "Default", "Copy" })]
	    [ApiMemberAttribute(Name="AutoPartRuleNewType", DataType="string", IsRequired=false, Verb="POST", Description="Leave as Default unless creating a New Copy.")]
        public NewType? NewType { get; set; }
        #endregion 

        #region ITrimAccessControl

        /// <summary>
        /// List of name value pairs of the ACEs if the user is able to see them. (Owner if allowed, Users and Read Me permission are removed) Can be set to change the ACL of a record.
        /// </summary>
	    [DataMember(Name="AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            // AccessControlList, AllowedAccessControls and AccessControl are all fetched with
            // string keys instead of PropertyIds, and none of them has an ApiMember attribute.
            get
            {
                _accessControlList =  setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList;
            }
            // Assigning here stores the list directly, but the next read passes it back through
            // setPropertyValue before returning it.
            set {  _accessControlList = value; }
        }
        private TrimAccessControlList  _accessControlList;

        /// <summary>
        /// The Allowed Access permissions that can be set.
        /// </summary>
	    [DataMember(Name="AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get
            {
                // The permission array is replaced on each read by the helper's return. Nothing in
                // this class compares the entries of AccessControlList against it.
                _allowedAccessControls =  setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set {  _allowedAccessControls = value; }
        }
        private string[]  _allowedAccessControls;

        /// <summary>
        /// Possible values are Public, Private, Invisible, Deleted or NotSet.
        /// </summary>
	    [DataMember(Name="AutoPartRuleAccessControl")]
	    public TrimStringProperty AccessControl
        {
            get
            {
                // The key passed is "AccessControl", while the serialized name is
                // "AutoPartRuleAccessControl". Renaming one does not rename the other, so each
                // must be kept in step with whatever reads it.
                _accessControl =  setPropertyValue(_accessControl, "AccessControl");
                return _accessControl;
            }
            set {  _accessControl = value; }
        }
        private TrimStringProperty  _accessControl;

        #endregion 

        #region IAutoPartRule


	    /// <summary>
	    /// Booleans, ints and enums are wrapped in TrimProperty&lt;T&gt;, so each is documented by
	    /// its inner type: boolean here, integer for ContentLimit and DelayInterval, and string for
	    /// the enum-backed members.
	    /// </summary>
	    [DataMember(Name="AutoPartRuleAddSuffixToTitle")]
	    [ApiMemberAttribute(Name="AutoPartRuleAddSuffixToTitle", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AddSuffixToTitle
        {
            get
            {
                _addSuffixToTitle =  setPropertyValue(_addSuffixToTitle, PropertyIds.AutoPartRuleAddSuffixToTitle);
                return _addSuffixToTitle;
            }
            set {  _addSuffixToTitle = value; }
        }
        private TrimProperty<bool>  _addSuffixToTitle;

	    /// <summary>
	    /// AutoFolderOn, DateType, DelayType, PartRuleType and SubType are enum-backed.
	    /// ApiAllowableValues publishes the names of AutoFolderType, AprDateTypes, DateInterval,
	    /// AprType and AutoPartType respectively, and clients send those names as strings.
	    /// </summary>
	    [DataMember(Name="AutoPartRuleAutoFolderOn")]
	    [ApiMemberAttribute(Name="AutoPartRuleAutoFolderOn", DataType="string", IsRequired=false)]
        [ApiAllowableValuesAttribute("AutoPartRuleAutoFolderOn", typeof(AutoFolderType))]
        public TrimProperty<AutoFolderType> AutoFolderOn
        {
            get
            {
                _autoFolderOn =  setPropertyValue(_autoFolderOn, PropertyIds.AutoPartRuleAutoFolderOn);
                return _autoFolderOn;
            }
            set {  _autoFolderOn = value; }
        }
        private TrimProperty<AutoFolderType>  _autoFolderOn;

	    /// <summary>
	    /// ContentLimit is a plain int with no documented range; neither the getter nor the setter
	    /// checks for zero or negative values.
	    /// </summary>
	    [DataMember(Name="AutoPartRuleContentLimit")]
	    [ApiMemberAttribute(Name="AutoPartRuleContentLimit", DataType="integer", IsRequired=false)]
	    public TrimProperty<int> ContentLimit
        {
            get
            {
                _contentLimit =  setPropertyValue(_contentLimit, PropertyIds.AutoPartRuleContentLimit);
                return _contentLimit;
            }
            set {  _contentLimit = value; }
        }
        private TrimProperty<int>  _contentLimit;

	    [DataMember(Name="AutoPartRuleDateType")]
	    [ApiMemberAttribute(Name="AutoPartRuleDateType", DataType="string", IsRequired=false)]
        [ApiAllowableValuesAttribute("AutoPartRuleDateType", typeof(AprDateTypes))]
        public TrimProperty<AprDateTypes> DateType
        {
            get
            {
                _dateType =  setPropertyValue(_dateType, PropertyIds.AutoPartRuleDateType);
                return _dateType;
            }
            set {  _dateType = value; }
        }
        private TrimProperty<AprDateTypes>  _dateType;

	    /// <summary>
	    /// DelayInterval and DelayType are separate properties with separate keys. Nothing in this
	    /// class validates the int or ties it to the DateInterval value that follows.
	    /// </summary>
	    [DataMember(Name="AutoPartRuleDelayInterval")]
	    [ApiMemberAttribute(Name="AutoPartRuleDelayInterval", DataType="integer", IsRequired=false)]
	    public TrimProperty<int> DelayInterval
        {
            get
            {
                _delayInterval =  setPropertyValue(_delayInterval, PropertyIds.AutoPartRuleDelayInterval);
                return _delayInterval;
            }
            set {  _delayInterval = value; }
        }
        private TrimProperty<int>  _delayInterval;

	    [DataMember(Name="AutoPartRuleDelayType")]
	    [ApiMemberAttribute(Name="AutoPartRuleDelayType", DataType="string", IsRequired=false)]
        [ApiAllowableValuesAttribute("AutoPartRuleDelayType", typeof(DateInterval))]
        public TrimProperty<DateInterval> DelayType
        {
            get
            {
                _delayType =  setPropertyValue(_delayType, PropertyIds.AutoPartRuleDelayType);
                return _delayType;
            }
            set {  _delayType = value; }
        }
        private TrimProperty<DateInterval>  _delayType;

	    /// <summary>
	    /// Description is the only rule setting here marked Verb="GET" in the metadata.
	    /// </summary>
	    [DataMember(Name="AutoPartRuleDescription")]
	    [ApiMemberAttribute(Name="AutoPartRuleDescription", DataType="string", IsRequired=false, Verb="GET")]
	    public TrimStringProperty Description
        {
            get
            {
                _description =  setPropertyValue(_description, PropertyIds.AutoPartRuleDescription);
                return _description;
            }
            set {  _description = value; }
        }
        private TrimStringProperty  _description;

	    /// <summary>
	    /// FixedDate is a TrimDateTime and UserDefinedDateField a FieldDefinitionRef, both
	    /// documented as objects. DateType sits beside them, but no code in this class chooses
	    /// between them.
	    /// </summary>
	    [DataMember(Name="AutoPartRuleFixedDate")]
	    [ApiMemberAttribute(Name="AutoPartRuleFixedDate", DataType="object", IsRequired=false)]
	    public TrimDateTime FixedDate
        {
            get
            {
                _fixedDate =  setPropertyValue(_fixedDate, PropertyIds.AutoPartRuleFixedDate);
                return _fixedDate;
            }
            set {  _fixedDate = value; }
        }
        private TrimDateTime  _fixedDate;

	    /// <summary>
	    /// Name is the only member in this document flagged IsRequired=true. The attribute
	    /// documents the requirement, but this getter and setter do not enforce it, and a null
	    /// field is stored and passed to the helper as is.
	    /// </summary>
	    [DataMember(Name="AutoPartRuleName")]
	    [ApiMemberAttribute(Name="AutoPartRuleName", DataType="string", IsRequired=true)]
	    public TrimStringProperty Name
        {
            get
            {
                _name =  setPropertyValue(_name, PropertyIds.AutoPartRuleName);
                return _name;
            }
            set {  _name = value; }
        }
        private TrimStringProperty  _name;

        /// <summary>
        /// Field proxy, Only relevant if you are changing notes on the object. Defaults to Append. <See cref="NotesUpdateType">NotesUpdateType</see>
        ///</summary>
	    [DataMember(Name="NotesUpdateType")]
        [ApiAllowableValuesAttribute("NotesUpdateType", typeof(NotesUpdateType))]
	    [ApiMemberAttribute(Name="NotesUpdateType", DataType="string", IsRequired=false)]
	    public TrimProperty<NotesUpdateType> NotesUpdateType { set; get; }

        /// <summary>
        ///See <see cref="Notes">Notes</see>
        /// </summary>
	    [DataMember(Name="AutoPartRuleNotes")]
	    [ApiMemberAttribute(Name="AutoPartRuleNotes", DataType="string", IsRequired=false)]
	    public TrimStringProperty Notes
        {
            // Notes reads through the helper under PropertyIds.AutoPartRuleNotes. The
            // NotesUpdateType declared above it is an auto-property whose value this class never
            // passes to setPropertyValue.
            get
            {
                _notes =  setPropertyValue(_notes, PropertyIds.AutoPartRuleNotes);
                return _notes;
            }
            set {  _notes = value; }
        }
        private TrimStringProperty  _notes;

	    /// <summary>
	    /// PartRuleType and SubType are separate enum properties with separate keys, and their
	    /// combination is not checked here.
	    /// </summary>
	    [DataMember(Name="AutoPartRulePartRuleType")]
	    [ApiMemberAttribute(Name="AutoPartRulePartRuleType", DataType="string", IsRequired=false)]
        [ApiAllowableValuesAttribute("AutoPartRulePartRuleType", typeof(AprType))]
        public TrimProperty<AprType> PartRuleType
        {
            get
            {
                _partRuleType =  setPropertyValue(_partRuleType, PropertyIds.AutoPartRulePartRuleType);
                return _partRuleType;
            }
            set {  _partRuleType = value; }
        }
        private TrimProperty<AprType>  _partRuleType;

	    [DataMember(Name="AutoPartRuleSubType")]
	    [ApiMemberAttribute(Name="AutoPartRuleSubType", DataType="string", IsRequired=false)]
        [ApiAllowableValuesAttribute("AutoPartRuleSubType", typeof(AutoPartType))]
        public TrimProperty<AutoPartType> SubType
        {
            get
            {
                _subType =  setPropertyValue(_subType, PropertyIds.AutoPartRuleSubType);
                return _subType;
            }
            set {  _subType = value; }
        }
        private TrimProperty<AutoPartType>  _subType;

	    /// <summary>
	    /// The date field is referenced by FieldDefinitionRef and read through its own PropertyIds
	    /// key, independent of FixedDate.
	    /// </summary>
	    [DataMember(Name="AutoPartRuleUserDefinedDateField")]
	    [ApiMemberAttribute(Name="AutoPartRuleUserDefinedDateField", DataType="object", IsRequired=false)]
	    public FieldDefinitionRef UserDefinedDateField
        {
            get
            {
                _userDefinedDateField =  setPropertyValue(_userDefinedDateField, PropertyIds.AutoPartRuleUserDefinedDateField);
                return _userDefinedDateField;
            }
            set {  _userDefinedDateField = value; }
        }
        private FieldDefinitionRef  _userDefinedDateField;

        #endregion 

       #endregion Attributes

        /// <summary>
        /// Tags instances with BaseObjectTypes.AutoPartRule through the protected override from the
        /// base class.
        /// </summary>
        override protected BaseObjectTypes getTrimType() { return BaseObjectTypes.AutoPartRule; }
    }
}
