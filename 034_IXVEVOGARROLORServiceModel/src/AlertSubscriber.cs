/*
 * Carries one alert subscriber, a TrimChildObject that can be POSTed on its own to
 * /AlertSubscriber and is also the element type of Alert.ChildSubscribers. It holds a LocationRef
 * user, a FieldDefinitionRef, an AlertUserProperties choice, a suspension flag with from and until
 * dates, and a MailTemplateRef. Each getter passes its backing field and a PropertyIds key to the
 * inherited setPropertyValue, stores the returned value and returns it, while setters store
 * directly. All wire names carry the AlertSubscriber prefix.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;


namespace IXVEVO.GARROLOR.ServiceModel {
    [ApiAttribute(Description="Update a AlertSubscriber object.")]
    [RouteAttribute("/AlertSubscriber","POST")]
    [DataContract] 
    public partial class AlertSubscriber
        : TrimChildObject
    {
       #region Attributes

        #region IAlertSubscriber


	    /// <summary>
	    /// Description, IsSuspended, User, UserFromField and UserFromProperty are marked
	    /// Verb="GET". SuspendedFrom, SuspendedUntil and Template carry no verb restriction.
	    /// </summary>
	    [DataMember(Name="AlertSubscriberDescription")]
	    [ApiMemberAttribute(Name="AlertSubscriberDescription", DataType="string", IsRequired=false, Verb="GET")]
	    public TrimStringProperty Description
        {
            get
            {
                _description =  setPropertyValue(_description, PropertyIds.AlertSubscriberDescription);
                return _description;
            }
            set {  _description = value; }
        }
        private TrimStringProperty  _description;

	    /// <summary>
	    /// IsSuspended is a separate value from the SuspendedFrom and SuspendedUntil dates. Nothing
	    /// in this class derives one from the others, so each is read through its own key.
	    /// </summary>
	    [DataMember(Name="AlertSubscriberIsSuspended")]
	    [ApiMemberAttribute(Name="AlertSubscriberIsSuspended", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsSuspended
        {
            get
            {
                // The read replaces the field with the helper's result, so what is returned may
                // differ from what was last assigned through the setter.
                _isSuspended =  setPropertyValue(_isSuspended, PropertyIds.AlertSubscriberIsSuspended);
                return _isSuspended;
            }
            set {  _isSuspended = value; }
        }
        private TrimProperty<bool>  _isSuspended;

	    /// <summary>
	    /// The suspension dates are TrimDateTime wrappers documented as objects, and no ordering
	    /// between From and Until is enforced here.
	    /// </summary>
	    [DataMember(Name="AlertSubscriberSuspendedFrom")]
	    [ApiMemberAttribute(Name="AlertSubscriberSuspendedFrom", DataType="object", IsRequired=false)]
	    public TrimDateTime SuspendedFrom
        {
            get
            {
                _suspendedFrom =  setPropertyValue(_suspendedFrom, PropertyIds.AlertSubscriberSuspendedFrom);
                return _suspendedFrom;
            }
            set {  _suspendedFrom = value; }
        }
        private TrimDateTime  _suspendedFrom;

	    [DataMember(Name="AlertSubscriberSuspendedUntil")]
	    [ApiMemberAttribute(Name="AlertSubscriberSuspendedUntil", DataType="object", IsRequired=false)]
	    public TrimDateTime SuspendedUntil
        {
            get
            {
                _suspendedUntil =  setPropertyValue(_suspendedUntil, PropertyIds.AlertSubscriberSuspendedUntil);
                return _suspendedUntil;
            }
            set {  _suspendedUntil = value; }
        }
        private TrimDateTime  _suspendedUntil;

	    [DataMember(Name="AlertSubscriberTemplate")]
	    [ApiMemberAttribute(Name="AlertSubscriberTemplate", DataType="object", IsRequired=false)]
	    public MailTemplateRef Template
        {
            get
            {
                _template =  setPropertyValue(_template, PropertyIds.AlertSubscriberTemplate);
                return _template;
            }
            set {  _template = value; }
        }
        private MailTemplateRef  _template;

	    /// <summary>
	    /// User is typed as LocationRef and documented as an object. Its wire name is
	    /// AlertSubscriberUser, not the bare property name.
	    /// </summary>
	    [DataMember(Name="AlertSubscriberUser")]
	    [ApiMemberAttribute(Name="AlertSubscriberUser", DataType="object", IsRequired=false, Verb="GET")]
	    public LocationRef User
        {
            get
            {
                _user =  setPropertyValue(_user, PropertyIds.AlertSubscriberUser);
                return _user;
            }
            set {  _user = value; }
        }
        private LocationRef  _user;

	    /// <summary>
	    /// UserFromField takes a FieldDefinitionRef, documented as an object, and is read through
	    /// its own PropertyIds key like the rest.
	    /// </summary>
	    [DataMember(Name="AlertSubscriberUserFromField")]
	    [ApiMemberAttribute(Name="AlertSubscriberUserFromField", DataType="object", IsRequired=false, Verb="GET")]
	    public FieldDefinitionRef UserFromField
        {
            get
            {
                _userFromField =  setPropertyValue(_userFromField, PropertyIds.AlertSubscriberUserFromField);
                return _userFromField;
            }
            set {  _userFromField = value; }
        }
        private FieldDefinitionRef  _userFromField;

	    /// <summary>
	    /// Enum-backed: the AlertUserProperties name is sent as a string and listed by
	    /// ApiAllowableValues.
	    /// </summary>
	    [DataMember(Name="AlertSubscriberUserFromProperty")]
	    [ApiMemberAttribute(Name="AlertSubscriberUserFromProperty", DataType="string", IsRequired=false, Verb="GET")]
        [ApiAllowableValuesAttribute("AlertSubscriberUserFromProperty", typeof(AlertUserProperties))]
        public TrimProperty<AlertUserProperties> UserFromProperty
        {
            get
            {
                _userFromProperty =  setPropertyValue(_userFromProperty, PropertyIds.AlertSubscriberUserFromProperty);
                return _userFromProperty;
            }
            set {  _userFromProperty = value; }
        }
        private TrimProperty<AlertUserProperties>  _userFromProperty;

        #endregion 

       #endregion Attributes

        /// <summary>
        /// Tags instances with BaseObjectTypes.AlertSubscriber through the protected override.
        /// </summary>
        override protected BaseObjectTypes getTrimType() { return BaseObjectTypes.AlertSubscriber; }
    }
}
