/*
 * Describes a mail template as a ServiceStack data contract. Each public property wraps one
 * template attribute in a Trim wrapper type and is serialized under a name prefixed with
 * MailTemplate. The getTrimType override tells the inherited TrimMainObjectRef code to work with
 * BaseObjectTypes.MailTemplate. Every getter follows the same pattern: it passes its backing field
 * and a PropertyIds key to the inherited setPropertyValue, stores what comes back in the field and
 * returns it. Setters write the field directly, so a value assigned by a caller or a deserializer
 * reaches setPropertyValue only on the next read.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    #region Using Directives


using System.Runtime.Serialization;
using ServiceStack;


#endregion

    /// <summary>
    /// DataContract makes DataContractSerializer and ServiceStack's serializers include only
    /// members marked DataMember, under the Name given there rather than the C# property name.
    /// Renaming a C# property therefore leaves the wire format alone, but editing a DataMember Name
    /// changes it.
    /// </summary>
    [DataContract]
    public class MailTemplateRef : TrimMainObjectRef 
       {
   	/// <summary>
   	/// Tells the inherited code which object type this reference stands for; the properties below
   	/// depend on it only through the base class.
   	/// </summary>
   	protected override BaseObjectTypes getTrimType()
   	{
   		return BaseObjectTypes.MailTemplate;
   	}
   		#region Fields

   		#region Properties

   		/// <summary>
   		/// The getter and the setter both use this backing field. The getter overwrites it with
   		/// whatever setPropertyValue returns, so a value set earlier is passed in and may be
   		/// replaced on the next read.
   		/// </summary>
   		private TrimProperty<BaseObjectTypes> _alertObjectType;
   		/// <summary>
   		/// Verb = "GET" limits this member's ApiMember documentation to GET requests.
   		/// ApiAllowableValues lists the BaseObjectTypes members as the documented choices for a
   		/// field that is typed as a string in the API.
   		/// </summary>
   		[DataMember(Name = "MailTemplateAlertObjectType")]
   	    [ApiMember(Name = "MailTemplateAlertObjectType",  DataType = "string", IsRequired = false, Verb = "GET")]
		[ApiAllowableValues("MailTemplateAlertObjectType", typeof(BaseObjectTypes))]
   		public TrimProperty<BaseObjectTypes> AlertObjectType
   		{
   		    // Every read calls setPropertyValue with the MailTemplateAlertObjectType key and
   		    // writes the result back before returning it, so a serializer reading this member
   		    // triggers that call.
   		    get
   		    {
                _alertObjectType = setPropertyValue(_alertObjectType, PropertyIds.MailTemplateAlertObjectType);
                return _alertObjectType;
   		    }
   		    // Stores the value exactly as given; the key is attached only when the getter next
   		    // runs.
   		    set {_alertObjectType = value;}
   		}

   		/// <summary>
   		/// Documented as a boolean. Unlike the GET-only members, its ApiMember has no Verb, so it
   		/// is documented for every verb.
   		/// </summary>
   		private TrimProperty<bool> _attachReference;
   		[DataMember(Name = "MailTemplateAttachReference")]
   	    [ApiMember(Name = "MailTemplateAttachReference",  DataType = "boolean", IsRequired = false)]
   		public TrimProperty<bool> AttachReference
   		{
   		    get
   		    {
                _attachReference = setPropertyValue(_attachReference, PropertyIds.MailTemplateAttachReference);
                return _attachReference;
   		    }
   		    set {_attachReference = value;}
   		}

   		/// <summary>
   		/// The getter assigns setPropertyValue's result back to this field, so the field's wrapper
   		/// type, TrimStringProperty here, must match what that call returns for it. The
   		/// user-defined-field references further down use TrimStringObject instead.
   		/// </summary>
   		private TrimStringProperty _contentTemplate;
   		[DataMember(Name = "MailTemplateContentTemplate")]
   	    [ApiMember(Name = "MailTemplateContentTemplate", DataType = "string", IsRequired = false)]
   		public TrimStringProperty ContentTemplate
   		{
   		    get
   		    {
                _contentTemplate = setPropertyValue(_contentTemplate, PropertyIds.MailTemplateContentTemplate);
                return _contentTemplate;
   		    }
   		    set {_contentTemplate = value;}
   		}

   		/// <summary>
   		/// ApiAllowableValues publishes the MailEventType members as the documented values for this
   		/// string-typed API field.
   		/// </summary>
   		private TrimProperty<MailEventType> _forEventType;
   		[DataMember(Name = "MailTemplateForEventType")]
   	    [ApiMember(Name = "MailTemplateForEventType",  DataType = "string", IsRequired = false)]
		[ApiAllowableValues("MailTemplateForEventType", typeof(MailEventType))]
   		public TrimProperty<MailEventType> ForEventType
   		{
   		    get
   		    {
                _forEventType = setPropertyValue(_forEventType, PropertyIds.MailTemplateForEventType);
                return _forEventType;
   		    }
   		    set {_forEventType = value;}
   		}

   		/// <summary>
   		/// Holds a PropertyIds value and is also looked up by a PropertyIds key. The key in the
   		/// getter, MailTemplateForPropertyId, names this member and is not the stored value.
   		/// </summary>
   		private TrimProperty<PropertyIds> _forPropertyId;
   		[DataMember(Name = "MailTemplateForPropertyId")]
   	    [ApiMember(Name = "MailTemplateForPropertyId",  DataType = "string", IsRequired = false)]
		[ApiAllowableValues("MailTemplateForPropertyId", typeof(PropertyIds))]
   		public TrimProperty<PropertyIds> ForPropertyId
   		{
   		    get
   		    {
                _forPropertyId = setPropertyValue(_forPropertyId, PropertyIds.MailTemplateForPropertyId);
                return _forPropertyId;
   		    }
   		    set {_forPropertyId = value;}
   		}

   		private TrimProperty<PropertyIds> _forRecipientPropertyId;
   		[DataMember(Name = "MailTemplateForRecipientPropertyId")]
   	    [ApiMember(Name = "MailTemplateForRecipientPropertyId",  DataType = "string", IsRequired = false)]
		[ApiAllowableValues("MailTemplateForRecipientPropertyId", typeof(PropertyIds))]
   		public TrimProperty<PropertyIds> ForRecipientPropertyId
   		{
   		    get
   		    {
                _forRecipientPropertyId = setPropertyValue(_forRecipientPropertyId, PropertyIds.MailTemplateForRecipientPropertyId);
                return _forRecipientPropertyId;
   		    }
   		    set {_forRecipientPropertyId = value;}
   		}

   		private TrimStringObject _forRecipientUserDefinedField;
   		[DataMember(Name = "MailTemplateForRecipientUserDefinedField")]
   	    [ApiMember(Name = "MailTemplateForRecipientUserDefinedField", DataType = "string", IsRequired = false)]
   		public TrimStringObject ForRecipientUserDefinedField
   		{
   		    get
   		    {
                _forRecipientUserDefinedField = setPropertyValue(_forRecipientUserDefinedField, PropertyIds.MailTemplateForRecipientUserDefinedField);
                return _forRecipientUserDefinedField;
   		    }
   		    set {_forRecipientUserDefinedField = value;}
   		}

   		private TrimStringProperty _forRecipientWithValue;
   		[DataMember(Name = "MailTemplateForRecipientWithValue")]
   	    [ApiMember(Name = "MailTemplateForRecipientWithValue", DataType = "string", IsRequired = false)]
   		public TrimStringProperty ForRecipientWithValue
   		{
   		    get
   		    {
                _forRecipientWithValue = setPropertyValue(_forRecipientWithValue, PropertyIds.MailTemplateForRecipientWithValue);
                return _forRecipientWithValue;
   		    }
   		    set {_forRecipientWithValue = value;}
   		}

   		private TrimStringObject _forUserDefinedField;
   		[DataMember(Name = "MailTemplateForUserDefinedField")]
   	    [ApiMember(Name = "MailTemplateForUserDefinedField", DataType = "string", IsRequired = false)]
   		public TrimStringObject ForUserDefinedField
   		{
   		    get
   		    {
                _forUserDefinedField = setPropertyValue(_forUserDefinedField, PropertyIds.MailTemplateForUserDefinedField);
                return _forUserDefinedField;
   		    }
   		    set {_forUserDefinedField = value;}
   		}

   		/// <summary>
   		/// IsRequired = true only marks the field as required in the ApiMember metadata; nothing in
   		/// this class checks that a name was supplied.
   		/// </summary>
   		private TrimStringProperty _name;
   		[DataMember(Name = "MailTemplateName")]
   	    [ApiMember(Name = "MailTemplateName", DataType = "string", IsRequired = true)]
   		public TrimStringProperty Name
   		{
   		    get
   		    {
                _name = setPropertyValue(_name, PropertyIds.MailTemplateName);
                return _name;
   		    }
   		    set {_name = value;}
   		}

   		/// <summary>
   		/// Documented for GET only, like RecipientsSelected, AlertObjectType and
   		/// RelatingToObjectType.
   		/// </summary>
   		private TrimStringProperty _objectsSelected;
   		[DataMember(Name = "MailTemplateObjectsSelected")]
   	    [ApiMember(Name = "MailTemplateObjectsSelected",  DataType = "string", IsRequired = false, Verb = "GET")]
   		public TrimStringProperty ObjectsSelected
   		{
   		    get
   		    {
                _objectsSelected = setPropertyValue(_objectsSelected, PropertyIds.MailTemplateObjectsSelected);
                return _objectsSelected;
   		    }
   		    set {_objectsSelected = value;}
   		}

   		private TrimStringProperty _recipientsSelected;
   		[DataMember(Name = "MailTemplateRecipientsSelected")]
   	    [ApiMember(Name = "MailTemplateRecipientsSelected",  DataType = "string", IsRequired = false, Verb = "GET")]
   		public TrimStringProperty RecipientsSelected
   		{
   		    get
   		    {
                _recipientsSelected = setPropertyValue(_recipientsSelected, PropertyIds.MailTemplateRecipientsSelected);
                return _recipientsSelected;
   		    }
   		    set {_recipientsSelected = value;}
   		}

   		private TrimProperty<BaseObjectTypes> _relatingToObjectType;
   		[DataMember(Name = "MailTemplateRelatingToObjectType")]
   	    [ApiMember(Name = "MailTemplateRelatingToObjectType",  DataType = "string", IsRequired = false, Verb = "GET")]
		[ApiAllowableValues("MailTemplateRelatingToObjectType", typeof(BaseObjectTypes))]
   		public TrimProperty<BaseObjectTypes> RelatingToObjectType
   		{
   		    get
   		    {
                _relatingToObjectType = setPropertyValue(_relatingToObjectType, PropertyIds.MailTemplateRelatingToObjectType);
                return _relatingToObjectType;
   		    }
   		    set {_relatingToObjectType = value;}
   		}

   		private TrimStringProperty _replyTo;
   		[DataMember(Name = "MailTemplateReplyTo")]
   	    [ApiMember(Name = "MailTemplateReplyTo", DataType = "string", IsRequired = false)]
   		public TrimStringProperty ReplyTo
   		{
   		    get
   		    {
                _replyTo = setPropertyValue(_replyTo, PropertyIds.MailTemplateReplyTo);
                return _replyTo;
   		    }
   		    set {_replyTo = value;}
   		}

   		private TrimStringProperty _subjectTemplate;
   		[DataMember(Name = "MailTemplateSubjectTemplate")]
   	    [ApiMember(Name = "MailTemplateSubjectTemplate", DataType = "string", IsRequired = false)]
   		public TrimStringProperty SubjectTemplate
   		{
   		    get
   		    {
                _subjectTemplate = setPropertyValue(_subjectTemplate, PropertyIds.MailTemplateSubjectTemplate);
                return _subjectTemplate;
   		    }
   		    set {_subjectTemplate = value;}
   		}

   		private TrimProperty<bool> _useHTMLformat;
   		[DataMember(Name = "MailTemplateUseHTMLformat")]
   	    [ApiMember(Name = "MailTemplateUseHTMLformat",  DataType = "boolean", IsRequired = false)]
   		public TrimProperty<bool> UseHTMLformat
   		{
   		    get
   		    {
                _useHTMLformat = setPropertyValue(_useHTMLformat, PropertyIds.MailTemplateUseHTMLformat);
                return _useHTMLformat;
   		    }
   		    set {_useHTMLformat = value;}
   		}

   		private TrimStringProperty _withValue;
   		[DataMember(Name = "MailTemplateWithValue")]
   	    [ApiMember(Name = "MailTemplateWithValue", DataType = "string", IsRequired = false)]
   		public TrimStringProperty WithValue
   		{
   		    // Like every getter here, it passes its own key, MailTemplateWithValue. A property
   		    // copied from this block needs its field, PropertyIds key, DataMember name and
   		    // ApiMember name changed together, or it will read or publish another member's value.
   		    get
   		    {
                _withValue = setPropertyValue(_withValue, PropertyIds.MailTemplateWithValue);
                return _withValue;
   		    }
   		    set {_withValue = value;}
   		}
		#endregion Properties
		#region Methods
		#endregion Methods
		#endregion Fields
    }
}
