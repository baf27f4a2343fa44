/*
 * Data contract for an alert, built on TrimMainObjectRef rather than TrimChildObject. It holds
 * criteria, description, event type, object type, a suspension window, a template and a title.
 * Each getter hands its backing field and the matching PropertyIds.Alert constant to
 * setPropertyValue, stores the result in the field and returns it, so reads can update the field.
 * Setters store without that call, and getTrimType reports Alert to the base class.
 */
using System;

using ServiceStack;
using System.Runtime.Serialization;              // for DataMember
using System.Linq;

// Auto generated from code database
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// An alert.
    /// </summary>
    [DataContract]
    public class AlertRef : TrimMainObjectRef
    {
        /// <summary>
        /// Criteria
        /// </summary>
        [DataMember(Name = "AlertCriteria")]
        [ApiMember(Name = "AlertCriteria", DataType = "string", IsRequired = false)]
        public TrimStringProperty Criteria 
        {
            // Criteria is kept as a plain string property; this class neither parses nor validates
            // it.
            get { _criteria = setPropertyValue(_criteria, PropertyIds.AlertCriteria); return _criteria; }
            set	{ _criteria = value; }
        }
        TrimStringProperty _criteria;
        /// <summary>
        /// Description
        /// </summary>
        [DataMember(Name = "AlertDescription")]
        [ApiMember(Name = "AlertDescription", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty Description 
        {
            // Description's API metadata entry is tagged with the GET verb, unlike Criteria and
            // Title, which carry no Verb.
            get { _description = setPropertyValue(_description, PropertyIds.AlertDescription); return _description; }
            set	{ _description = value; }
        }
        TrimStringProperty _description;
        /// <summary>
        /// Event Type
        /// </summary>
        [DataMember(Name = "AlertEventType")]
        [ApiMember(Name = "AlertEventType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("AlertEventType", typeof(IXVEVO.GARROLOR.ServiceModel.Events))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.Events> EventType 
        {
            // Typed by the Events enum, whose members ApiAllowableValues publishes as the
            // permitted values in the metadata.
            get { _eventType = setPropertyValue(_eventType, PropertyIds.AlertEventType); return _eventType; }
            set	{ _eventType = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.Events> _eventType;
        /// <summary>
        /// Object Type
        /// </summary>
        [DataMember(Name = "AlertObjectType")]
        [ApiMember(Name = "AlertObjectType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("AlertObjectType", typeof(IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes> ObjectType 
        {
            // Typed by BaseObjectTypes, the same enum from which getTrimType returns Alert.
            get { _objectType = setPropertyValue(_objectType, PropertyIds.AlertObjectType); return _objectType; }
            set	{ _objectType = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes> _objectType;
        /// <summary>
        /// Suspend From (Date/Time) 
        /// </summary>
        [DataMember(Name = "AlertSuspendUserFrom")]
        [ApiMember(Name = "AlertSuspendUserFrom", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime SuspendUserFrom 
        {
            // TrimDateTime values are advertised with the object DataType rather than string. Both
            // suspension bounds here are tagged GET, while the matching AlertSubscriber suspension
            // dates carry no Verb.
            get { _suspendUserFrom = setPropertyValue(_suspendUserFrom, PropertyIds.AlertSuspendUserFrom); return _suspendUserFrom; }
            set	{ _suspendUserFrom = value; }
        }
        TrimDateTime _suspendUserFrom;
        /// <summary>
        /// Suspend Until (Date/Time)
        /// </summary>
        [DataMember(Name = "AlertSuspendUserUntil")]
        [ApiMember(Name = "AlertSuspendUserUntil", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime SuspendUserUntil 
        {
            // Nothing in this class checks that the until value falls after the from value; each
            // bound is read and stored on its own.
            get { _suspendUserUntil = setPropertyValue(_suspendUserUntil, PropertyIds.AlertSuspendUserUntil); return _suspendUserUntil; }
            set	{ _suspendUserUntil = value; }
        }
        TrimDateTime _suspendUserUntil;
        /// <summary>
        /// Template
        /// </summary>
        [DataMember(Name = "AlertTemplate")]
        [ApiMember(Name = "AlertTemplate", DataType = "string", IsRequired = false)]
        public TrimStringObject Template 
        {
            // Template uses TrimStringObject, the same wrapper as the subscriber's template, and
            // is advertised as a string.
            get { _template = setPropertyValue(_template, PropertyIds.AlertTemplate); return _template; }
            set	{ _template = value; }
        }
        TrimStringObject _template;
        /// <summary>
        /// Title
        /// </summary>
        [DataMember(Name = "AlertTitle")]
        [ApiMember(Name = "AlertTitle", DataType = "string", IsRequired = false)]
        public TrimStringProperty Title 
        {
            get { _title = setPropertyValue(_title, PropertyIds.AlertTitle); return _title; }
            set	{ _title = value; }
        }
        TrimStringProperty _title;
        /// <summary>
        /// return trim object type id 
        /// </summary>
        protected override IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes getTrimType()
        {
            // Returns the same constant on every call, independent of any field.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.Alert;
        }
    }
}
