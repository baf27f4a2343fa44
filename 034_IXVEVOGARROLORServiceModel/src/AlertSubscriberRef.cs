/*
 * Data contract for an alert subscriber. It holds three user properties (User, UserFromField and
 * UserFromProperty), a suspension flag, a suspension window and a template. Every property follows
 * one pattern: the getter passes its field and the matching AlertSubscriber PropertyIds constant
 * to setPropertyValue and keeps the returned value, and the setter assigns directly. The class
 * derives from TrimChildObject, and getTrimType reports AlertSubscriber.
 */
using ServiceStack;
using System.Runtime.Serialization;              // for DataMember
using System.Linq;

// Auto generated from code database
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// An alert subscriber. This group of properties determine who an alert's notification should be sent to and how.
    /// </summary>
    [DataContract]
    public class AlertSubscriberRef : TrimChildObject
    {
        /// <summary>
        /// Description
        /// </summary>
        [DataMember(Name = "AlertSubscriberDescription")]
        [ApiMember(Name = "AlertSubscriberDescription", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty Description 
        {
            // Description's metadata is tagged with the GET verb, as are IsSuspended and the three
            // user properties.
            get { _description = setPropertyValue(_description, PropertyIds.AlertSubscriberDescription); return _description; }
            set	{ _description = value; }
        }
        TrimStringProperty _description;
        /// <summary>
        /// Is Suspended
        /// </summary>
        [DataMember(Name = "AlertSubscriberIsSuspended")]
        [ApiMember(Name = "AlertSubscriberIsSuspended", DataType = "boolean", IsRequired = false, Verb="GET")]
        public TrimProperty<bool> IsSuspended 
        {
            // IsSuspended and the two suspension dates are separate fields. This class derives
            // none of them from the others, so each is read or stored on its own.
            get { _isSuspended = setPropertyValue(_isSuspended, PropertyIds.AlertSubscriberIsSuspended); return _isSuspended; }
            set	{ _isSuspended = value; }
        }
        TrimProperty<bool> _isSuspended;
        /// <summary>
        /// Suspended From (Date/Time)
        /// </summary>
        [DataMember(Name = "AlertSubscriberSuspendedFrom")]
        [ApiMember(Name = "AlertSubscriberSuspendedFrom", DataType = "object", IsRequired = false)]
        public TrimDateTime SuspendedFrom 
        {
            // Unlike IsSuspended, the suspension dates carry no Verb in their metadata, whereas
            // the Alert suspension dates are tagged GET.
            get { _suspendedFrom = setPropertyValue(_suspendedFrom, PropertyIds.AlertSubscriberSuspendedFrom); return _suspendedFrom; }
            set	{ _suspendedFrom = value; }
        }
        TrimDateTime _suspendedFrom;
        /// <summary>
        /// Suspended Until (Date/Time)
        /// </summary>
        [DataMember(Name = "AlertSubscriberSuspendedUntil")]
        [ApiMember(Name = "AlertSubscriberSuspendedUntil", DataType = "object", IsRequired = false)]
        public TrimDateTime SuspendedUntil 
        {
            // No ordering between the from and until dates is enforced here.
            get { _suspendedUntil = setPropertyValue(_suspendedUntil, PropertyIds.AlertSubscriberSuspendedUntil); return _suspendedUntil; }
            set	{ _suspendedUntil = value; }
        }
        TrimDateTime _suspendedUntil;
        /// <summary>
        /// Memorandum Template
        /// </summary>
        [DataMember(Name = "AlertSubscriberTemplate")]
        [ApiMember(Name = "AlertSubscriberTemplate", DataType = "string", IsRequired = false)]
        public TrimStringObject Template 
        {
            // Template shares the TrimStringObject wrapper with User and UserFromField, and all
            // three are advertised as strings.
            get { _template = setPropertyValue(_template, PropertyIds.AlertSubscriberTemplate); return _template; }
            set	{ _template = value; }
        }
        TrimStringObject _template;
        /// <summary>
        /// User
        /// </summary>
        [DataMember(Name = "AlertSubscriberUser")]
        [ApiMember(Name = "AlertSubscriberUser", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringObject User 
        {
            // User, UserFromField and UserFromProperty are three independent fields; nothing in
            // this class makes them exclusive or picks one over another.
            get { _user = setPropertyValue(_user, PropertyIds.AlertSubscriberUser); return _user; }
            set	{ _user = value; }
        }
        TrimStringObject _user;
        /// <summary>
        /// User from Field
        /// </summary>
        [DataMember(Name = "AlertSubscriberUserFromField")]
        [ApiMember(Name = "AlertSubscriberUserFromField", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringObject UserFromField 
        {
            get { _userFromField = setPropertyValue(_userFromField, PropertyIds.AlertSubscriberUserFromField); return _userFromField; }
            set	{ _userFromField = value; }
        }
        TrimStringObject _userFromField;
        /// <summary>
        /// User from Property
        /// </summary>
        [DataMember(Name = "AlertSubscriberUserFromProperty")]
        [ApiMember(Name = "AlertSubscriberUserFromProperty", DataType = "string", IsRequired = false, Verb="GET")]
        [ApiAllowableValues("AlertSubscriberUserFromProperty", typeof(IXVEVO.GARROLOR.ServiceModel.AlertUserProperties))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.AlertUserProperties> UserFromProperty 
        {
            // Typed by AlertUserProperties, whose members ApiAllowableValues publishes as the
            // permitted values.
            get { _userFromProperty = setPropertyValue(_userFromProperty, PropertyIds.AlertSubscriberUserFromProperty); return _userFromProperty; }
            set	{ _userFromProperty = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.AlertUserProperties> _userFromProperty;
        /// <summary>
        /// return trim object type id (i.e. BaseObjectTypes.AlertSubscriber)
        /// </summary>
        protected override IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes getTrimType()
        {
            // Returns the constant AlertSubscriber, so every instance reports that type whatever
            // its fields hold.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.AlertSubscriber;
        }
    }
}
