/*
 * Models an alert for the /Alert POST route as a TrimMainObject. Its IReturn<AlertsResponse> tells
 * ServiceStack's typed clients to expect an AlertsResponse back. Scalar settings such as criteria,
 * event and object type, title and a suspension window sit beside a MailTemplateRef and a list of
 * AlertSubscriber children. Every property follows one pattern: the getter passes its backing
 * field and a key to the inherited setPropertyValue, keeps the result in the field and returns it,
 * while the setter just stores the value. Most keys come from PropertyIds, but the subscriber list
 * is keyed by a plain string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;


namespace IXVEVO.GARROLOR.ServiceModel {
    [ApiAttribute(Description="Update a Alert object.")]
    [RouteAttribute("/Alert","POST")]
    [DataContract] 
    public partial class Alert
        : TrimMainObject, IReturn<AlertsResponse>
    {
       #region Attributes


        #region IAlert

	    /// <summary>
	    /// The child list is looked up by the literal string "ChildSubscribers" rather than a
	    /// PropertyIds constant. Unlike every other property here, it carries no ApiMember
	    /// attribute. Its elements are the AlertSubscriber type defined alongside this class.
	    /// </summary>
	    [DataMember(Name="ChildSubscribers")]
        public List<AlertSubscriber> ChildSubscribers
        {
            get
            {
                // Because the field is reassigned on each read, a list assigned through the setter
                // is not necessarily the instance the getter hands back; the getter returns
                // whatever setPropertyValue produced.
                _childSubscribers =  setPropertyValue(_childSubscribers, "ChildSubscribers");
                return _childSubscribers;
            }
            set {  _childSubscribers = value; }
        }
        private List<AlertSubscriber>  _childSubscribers;

	    [DataMember(Name="AlertCriteria")]
	    [ApiMemberAttribute(Name="AlertCriteria", DataType="string", IsRequired=false)]
	    public TrimStringProperty Criteria
        {
            get
            {
                _criteria =  setPropertyValue(_criteria, PropertyIds.AlertCriteria);
                return _criteria;
            }
            // Setters bypass the helper entirely, but the next read still routes the stored value
            // through setPropertyValue before returning it.
            set {  _criteria = value; }
        }
        private TrimStringProperty  _criteria;

	    /// <summary>
	    /// Description, SuspendUserFrom and SuspendUserUntil are marked Verb="GET" in the metadata.
	    /// Criteria, EventType, ObjectType, Template and Title carry no verb restriction.
	    /// </summary>
	    [DataMember(Name="AlertDescription")]
	    [ApiMemberAttribute(Name="AlertDescription", DataType="string", IsRequired=false, Verb="GET")]
	    public TrimStringProperty Description
        {
            get
            {
                _description =  setPropertyValue(_description, PropertyIds.AlertDescription);
                return _description;
            }
            set {  _description = value; }
        }
        private TrimStringProperty  _description;

	    /// <summary>
	    /// EventType and ObjectType are enum-backed: clients send an Events or BaseObjectTypes name
	    /// as a string, and ApiAllowableValues lists those names.
	    /// </summary>
	    [DataMember(Name="AlertEventType")]
	    [ApiMemberAttribute(Name="AlertEventType", DataType="string", IsRequired=false)]
        [ApiAllowableValuesAttribute("AlertEventType", typeof(Events))]
        public TrimProperty<Events> EventType
        {
            get
            {
                _eventType =  setPropertyValue(_eventType, PropertyIds.AlertEventType);
                return _eventType;
            }
            set {  _eventType = value; }
        }
        private TrimProperty<Events>  _eventType;

	    [DataMember(Name="AlertObjectType")]
	    [ApiMemberAttribute(Name="AlertObjectType", DataType="string", IsRequired=false)]
        [ApiAllowableValuesAttribute("AlertObjectType", typeof(BaseObjectTypes))]
        public TrimProperty<BaseObjectTypes> ObjectType
        {
            get
            {
                _objectType =  setPropertyValue(_objectType, PropertyIds.AlertObjectType);
                return _objectType;
            }
            set {  _objectType = value; }
        }
        private TrimProperty<BaseObjectTypes>  _objectType;

	    /// <summary>
	    /// Dates and references are documented with DataType="object" because their member types
	    /// are the TrimDateTime and MailTemplateRef wrappers rather than bare strings.
	    /// </summary>
	    [DataMember(Name="AlertSuspendUserFrom")]
	    [ApiMemberAttribute(Name="AlertSuspendUserFrom", DataType="object", IsRequired=false, Verb="GET")]
	    public TrimDateTime SuspendUserFrom
        {
            get
            {
                _suspendUserFrom =  setPropertyValue(_suspendUserFrom, PropertyIds.AlertSuspendUserFrom);
                return _suspendUserFrom;
            }
            set {  _suspendUserFrom = value; }
        }
        private TrimDateTime  _suspendUserFrom;

	    /// <summary>
	    /// SuspendUserFrom and SuspendUserUntil are independent properties with their own keys.
	    /// Nothing in this class checks that one comes before the other.
	    /// </summary>
	    [DataMember(Name="AlertSuspendUserUntil")]
	    [ApiMemberAttribute(Name="AlertSuspendUserUntil", DataType="object", IsRequired=false, Verb="GET")]
	    public TrimDateTime SuspendUserUntil
        {
            get
            {
                _suspendUserUntil =  setPropertyValue(_suspendUserUntil, PropertyIds.AlertSuspendUserUntil);
                return _suspendUserUntil;
            }
            set {  _suspendUserUntil = value; }
        }
        private TrimDateTime  _suspendUserUntil;

	    [DataMember(Name="AlertTemplate")]
	    [ApiMemberAttribute(Name="AlertTemplate", DataType="object", IsRequired=false)]
	    public MailTemplateRef Template
        {
            get
            {
                _template =  setPropertyValue(_template, PropertyIds.AlertTemplate);
                return _template;
            }
            set {  _template = value; }
        }
        private MailTemplateRef  _template;

	    [DataMember(Name="AlertTitle")]
	    [ApiMemberAttribute(Name="AlertTitle", DataType="string", IsRequired=false)]
	    public TrimStringProperty Title
        {
            get
            {
                _title =  setPropertyValue(_title, PropertyIds.AlertTitle);
                return _title;
            }
            set {  _title = value; }
        }
        private TrimStringProperty  _title;

        #endregion 

       #endregion Attributes

        /// <summary>
        /// Tags instances with BaseObjectTypes.Alert through the protected override from the base
        /// class.
        /// </summary>
        override protected BaseObjectTypes getTrimType() { return BaseObjectTypes.Alert; }
    }
}
