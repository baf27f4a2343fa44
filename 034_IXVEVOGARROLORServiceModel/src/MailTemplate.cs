using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel {
    /// <summary>
    /// ServiceStack maps a POST to /MailTemplate onto this DTO, and the client receives a
    /// MailTemplatesResponse. BodyParameter = 0 in the API metadata describes how the request body
    /// is documented; routing does not use it.
    /// </summary>
    [Route("/MailTemplate", "POST")]
    [ApiAttribute(Description = "Update a MailTemplate object.", BodyParameter = 0)]
    [DataContract]
    public class MailTemplate : TrimMainObject, IReturn<MailTemplatesResponse> {
        /// <summary>
        /// The base class uses this type code to identify the object. A copied class that keeps the
        /// wrong value will be treated as the wrong object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MailTemplate; }
        /// <summary>
        /// Every backing field in this class follows one pattern: it starts null, is replaced by
        /// whatever setPropertyValue returns on each read, and is overwritten directly by the
        /// setter.
        /// </summary>
        private TrimProperty<BaseObjectTypes> _alertObjectType;
        [DataMember(Name = "MailTemplateAlertObjectType")]
        [ApiAllowableValues("MailTemplateAlertObjectType", typeof(BaseObjectTypes))]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "MailTemplateAlertObjectType")]
        public TrimProperty<BaseObjectTypes> AlertObjectType {
            // The getter stores the result of setPropertyValue back into the field before
            // returning it. Any later read therefore sees the value this read produced, and a
            // value assigned through the setter is what gets passed in next time.
            get { _alertObjectType = this.setPropertyValue<TrimProperty<BaseObjectTypes>>(this._alertObjectType, PropertyIds.MailTemplateAlertObjectType); return _alertObjectType; }
            set { this._alertObjectType = value;  }
        }

        /// <summary>
        /// Each property has a DataMember name and an ApiMember name, and these two names must
        /// match the PropertyIds member used in the getter. Renaming only one of them changes the
        /// wire field without changing the property being looked up.
        /// </summary>
        private TrimProperty<bool> _attachReference;
        /// <summary>
        /// When the record or location that initiated the alert is to be attached to outgoing mail, the Attach Reference property determines whether the record or location should reference a Quick Document/ Quick Record or is to be embedded straight into the mail message. If this property is False then the record or location will be attached as a file object in the mail message and may be opened in the other application that handles that file type. If this property is True then a Quick reference to the object is inserted into the mail message. When the recipient opens the mail, they will also need to connect to the TRIM context to access the document or records management environment.
        /// </summary>
        /// <value>
        /// <c>true</c> if [attach reference]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Name = "MailTemplateAttachReference")]
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "MailTemplateAttachReference")]
        public TrimProperty<bool> AttachReference {
            get { _attachReference = this.setPropertyValue<TrimProperty<bool>>(this._attachReference, PropertyIds.MailTemplateAttachReference); return _attachReference; }
            set { this._attachReference = value;  }
        }

        /// <summary>
        /// The content and subject templates are plain strings. Any merge-field syntax inside them
        /// is passed through here unchanged.
        /// </summary>
        private TrimStringProperty _contentTemplate;
        /// <summary>
        /// Content of the Mail Template with Merge Fields as defined by each different type of Alert Message.
        /// </summary>
        [DataMember(Name = "MailTemplateContentTemplate")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MailTemplateContentTemplate")]
        public TrimStringProperty ContentTemplate {
            get { _contentTemplate = this.setPropertyValue<TrimStringProperty>(this._contentTemplate, PropertyIds.MailTemplateContentTemplate); return _contentTemplate; }
            set { this._contentTemplate = value;  }
        }

        /// <summary>
        /// The ApiAllowableValues attributes take their allowed values from the enum type. Adding
        /// or removing an enum member changes the published list of allowed values.
        /// </summary>
        private TrimProperty<MailEventType> _forEventType;
        /// <summary>
        /// Used to determine what the alert relates to when the Alert relates to an State Transition event
        /// </summary>
        [DataMember(Name = "MailTemplateForEventType")]
        [ApiAllowableValues("MailTemplateForEventType", typeof(MailEventType))]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MailTemplateForEventType")]
        public TrimProperty<MailEventType> ForEventType {
            get { _forEventType = this.setPropertyValue<TrimProperty<MailEventType>>(this._forEventType, PropertyIds.MailTemplateForEventType); return _forEventType; }
            set { this._forEventType = value;  }
        }

        /// <summary>
        /// ForPropertyId and ForRecipientPropertyId are typed as the same PropertyIds enum that the
        /// getters use for lookup. Their value names a property, and the value is read through its
        /// own separate PropertyIds entry.
        /// </summary>
        private TrimProperty<PropertyIds> _forPropertyId;
        /// <summary>
        /// Used to determine what the alert relates to when the Alert relates to an Object Modified event
        /// </summary>
        [DataMember(Name = "MailTemplateForPropertyId")]
        [ApiAllowableValues("MailTemplateForPropertyId", typeof(PropertyIds))]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MailTemplateForPropertyId")]
        public TrimProperty<PropertyIds> ForPropertyId {
            get { _forPropertyId = this.setPropertyValue<TrimProperty<PropertyIds>>(this._forPropertyId, PropertyIds.MailTemplateForPropertyId); return _forPropertyId; }
            set { this._forPropertyId = value;  }
        }

        private TrimProperty<PropertyIds> _forRecipientPropertyId;
        /// <summary>
        /// Property that this template applies for, when sent to the Recipient
        /// </summary>
        [DataMember(Name = "MailTemplateForRecipientPropertyId")]
        [ApiAllowableValues("MailTemplateForRecipientPropertyId", typeof(PropertyIds))]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MailTemplateForRecipientPropertyId")]
        public TrimProperty<PropertyIds> ForRecipientPropertyId {
            get { _forRecipientPropertyId = this.setPropertyValue<TrimProperty<PropertyIds>>(this._forRecipientPropertyId, PropertyIds.MailTemplateForRecipientPropertyId); return _forRecipientPropertyId; }
            set { this._forRecipientPropertyId = value;  }
        }

        /// <summary>
        /// The reference-typed properties (FieldDefinitionRef) are declared as "object" in the API
        /// metadata, whereas the enum- and string-backed properties are declared as "string".
        /// </summary>
        private FieldDefinitionRef _forRecipientUserDefinedField;
        /// <summary>
        /// Reference to a User Defined Field that this template applies for, when sent to the Recipient
        /// </summary>
        [DataMember(Name = "MailTemplateForRecipientUserDefinedField")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "MailTemplateForRecipientUserDefinedField")]
        public FieldDefinitionRef ForRecipientUserDefinedField {
            get { _forRecipientUserDefinedField = this.setPropertyValue<FieldDefinitionRef>(this._forRecipientUserDefinedField, PropertyIds.MailTemplateForRecipientUserDefinedField); return _forRecipientUserDefinedField; }
            set { this._forRecipientUserDefinedField = value;  }
        }

        private TrimStringProperty _forRecipientWithValue;
        /// <summary>
        /// This template applies when the Recipient property or the User Defined Field specified has a specific value
        /// </summary>
        [DataMember(Name = "MailTemplateForRecipientWithValue")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MailTemplateForRecipientWithValue")]
        public TrimStringProperty ForRecipientWithValue {
            get { _forRecipientWithValue = this.setPropertyValue<TrimStringProperty>(this._forRecipientWithValue, PropertyIds.MailTemplateForRecipientWithValue); return _forRecipientWithValue; }
            set { this._forRecipientWithValue = value;  }
        }

        private FieldDefinitionRef _forUserDefinedField;
        /// <summary>
        /// Reference to a User Defined Field that this template applies for, when the record has been modified
        /// </summary>
        [DataMember(Name = "MailTemplateForUserDefinedField")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "MailTemplateForUserDefinedField")]
        public FieldDefinitionRef ForUserDefinedField {
            get { _forUserDefinedField = this.setPropertyValue<FieldDefinitionRef>(this._forUserDefinedField, PropertyIds.MailTemplateForUserDefinedField); return _forUserDefinedField; }
            set { this._forUserDefinedField = value;  }
        }

        private TrimStringProperty _name;
        /// <summary>
        /// The name of the Mail Template
        /// </summary>
        [DataMember(Name = "MailTemplateName")]
        [ApiMember(DataType = "string", IsRequired = true, Name = "MailTemplateName")]
        public TrimStringProperty Name {
            // Name is the only member of this class marked IsRequired = true. The attribute only
            // documents this; nothing in this class checks it.
            get { _name = this.setPropertyValue<TrimStringProperty>(this._name, PropertyIds.MailTemplateName); return _name; }
            set { this._name = value;  }
        }

        /// <summary>
        /// Properties marked Verb = "GET" are documented for the GET verb only, even though the
        /// class is routed for POST.
        /// </summary>
        private TrimStringProperty _objectsSelected;
        /// <summary>
        /// Select list of the objects which will be used
        /// </summary>
        [DataMember(Name = "MailTemplateObjectsSelected")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "MailTemplateObjectsSelected")]
        public TrimStringProperty ObjectsSelected {
            get { _objectsSelected = this.setPropertyValue<TrimStringProperty>(this._objectsSelected, PropertyIds.MailTemplateObjectsSelected); return _objectsSelected; }
            set { this._objectsSelected = value;  }
        }

        private TrimStringProperty _recipientsSelected;
        /// <summary>
        /// Select list of the recipients (The TrimLocation referenceLists hold the email address) who will get this mail
        /// </summary>
        [DataMember(Name = "MailTemplateRecipientsSelected")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "MailTemplateRecipientsSelected")]
        public TrimStringProperty RecipientsSelected {
            // The recipient and object selections are carried as strings, not as typed lists. The
            // formatting is left to the code that produces or consumes them.
            get { _recipientsSelected = this.setPropertyValue<TrimStringProperty>(this._recipientsSelected, PropertyIds.MailTemplateRecipientsSelected); return _recipientsSelected;  }
            set { this._recipientsSelected = value;  }
        }

        /// <summary>
        /// RelatingToObjectType and AlertObjectType share the BaseObjectTypes enum, but each is
        /// looked up through its own PropertyIds entry.
        /// </summary>
        private TrimProperty<BaseObjectTypes> _relatingToObjectType;
        [DataMember(Name = "MailTemplateRelatingToObjectType")]
        [ApiAllowableValues("MailTemplateRelatingToObjectType", typeof(BaseObjectTypes))]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "MailTemplateRelatingToObjectType")]
        public TrimProperty<BaseObjectTypes> RelatingToObjectType {
            get { _relatingToObjectType = this.setPropertyValue<TrimProperty<BaseObjectTypes>>(this._relatingToObjectType, PropertyIds.MailTemplateRelatingToObjectType); return _relatingToObjectType; }
            set { this._relatingToObjectType = value;  }
        }

        private TrimStringProperty _replyTo;
        /// <summary>
        /// The person defined as replyto
        /// </summary>
        [DataMember(Name = "MailTemplateReplyTo")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MailTemplateReplyTo")]
        public TrimStringProperty ReplyTo {
            get { _replyTo = this.setPropertyValue<TrimStringProperty>(this._replyTo, PropertyIds.MailTemplateReplyTo); return _replyTo;  }
            set { this._replyTo = value;  }
        }

        private TrimStringProperty _subjectTemplate;
        /// <summary>
        /// Subject of the Mail Template with Merge Fields as defined by each different type of Alert Message.
        /// </summary>
        [DataMember(Name = "MailTemplateSubjectTemplate")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MailTemplateSubjectTemplate")]
        public TrimStringProperty SubjectTemplate {
            get { _subjectTemplate = this.setPropertyValue<TrimStringProperty>(this._subjectTemplate, PropertyIds.MailTemplateSubjectTemplate); return _subjectTemplate;  }
            set { this._subjectTemplate = value;  }
        }

        /// <summary>
        /// The property name UseHTMLformat is used as written in the DataMember name, the ApiMember
        /// name and PropertyIds. Changing its capitalisation in one place alone breaks the match
        /// between them.
        /// </summary>
        private TrimProperty<bool> _useHTMLformat;
        /// <summary>
        /// When creating email templates, you can choose to create them in HTML
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [use HTM lformat]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Name = "MailTemplateUseHTMLformat")]
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "MailTemplateUseHTMLformat")]
        public TrimProperty<bool> UseHTMLformat {
            get { _useHTMLformat = this.setPropertyValue<TrimProperty<bool>>(this._useHTMLformat, PropertyIds.MailTemplateUseHTMLformat); return _useHTMLformat;  }
            set { this._useHTMLformat = value;  }
        }

        private TrimStringProperty _withValue;
        /// <summary>
        /// This template applies when a property or a User Defined Field has a specific value
        /// </summary>
        [DataMember(Name = "MailTemplateWithValue")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MailTemplateWithValue")]
        public TrimStringProperty WithValue {
            get { _withValue = this.setPropertyValue<TrimStringProperty>(this._withValue, PropertyIds.MailTemplateWithValue); return _withValue;  }
            set { this._withValue = value;  }
        }
    }
}
