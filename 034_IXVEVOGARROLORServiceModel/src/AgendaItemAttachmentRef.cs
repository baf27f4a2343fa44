/*
 * Data contract for an agenda item attachment, exposing eight properties to DataContract
 * serialization and ServiceStack API metadata. Each property pairs a private backing field with a
 * getter and a setter. The getter hands the field and the matching PropertyIds constant to the
 * base class's setPropertyValue, stores the returned value back in the field and returns it. The
 * setter assigns its argument directly. The class derives from TrimChildObject and tells the base
 * class its object type through the getTrimType override.
 */
using System;

using ServiceStack;
using System.Runtime.Serialization;              // for DataMember
using System.Linq;

// Auto generated from code database
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// An attachment to an agenda or committee item.
    /// </summary>
    [DataContract]
    public class AgendaItemAttachmentRef : TrimChildObject
    {
        /// <summary>
        /// Print Style
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentAgendaPrintStyle")]
        [ApiMember(Name = "AgendaItemAttachmentAgendaPrintStyle", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("AgendaItemAttachmentAgendaPrintStyle", typeof(IXVEVO.GARROLOR.ServiceModel.AgendaPrintStyles))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.AgendaPrintStyles> AgendaPrintStyle 
        {
            // Each read runs the field through setPropertyValue and overwrites the field with the
            // result, so calling the getter can change the field. The PropertyIds member is named
            // exactly like the DataMember name, the pattern every property in this class follows,
            // so keep the two in step when adding one.
            get { _agendaPrintStyle = setPropertyValue(_agendaPrintStyle, PropertyIds.AgendaItemAttachmentAgendaPrintStyle); return _agendaPrintStyle; }
            // The setter skips setPropertyValue, but the next read still passes the stored value
            // through that call, so what a caller reads back is that call's result rather than
            // necessarily the object assigned.
            set	{ _agendaPrintStyle = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.AgendaPrintStyles> _agendaPrintStyle;
        /// <summary>
        /// Attached object.
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentAttachedObject")]
        [ApiMember(Name = "AgendaItemAttachmentAttachedObject", DataType = "integer", IsRequired = false, Verb="GET")]
        public TrimProperty<long> AttachedObject 
        {
            // This property is wrapped as a 64-bit long yet advertised with the "integer"
            // DataType, the same string used for the 32-bit SequenceNumber. Its metadata entry is
            // tagged with the GET verb, as are AttachedObjectType and ObjectDetails; the other
            // five carry no Verb.
            get { _attachedObject = setPropertyValue(_attachedObject, PropertyIds.AgendaItemAttachmentAttachedObject); return _attachedObject; }
            set	{ _attachedObject = value; }
        }
        TrimProperty<long> _attachedObject;
        /// <summary>
        /// Attached object type
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentAttachedObjectType")]
        [ApiMember(Name = "AgendaItemAttachmentAttachedObjectType", DataType = "string", IsRequired = false, Verb="GET")]
        [ApiAllowableValues("AgendaItemAttachmentAttachedObjectType", typeof(IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes> AttachedObjectType 
        {
            // Typed by BaseObjectTypes, the same enum getTrimType returns from, so its allowable
            // values include AgendaItemAttachment itself.
            get { _attachedObjectType = setPropertyValue(_attachedObjectType, PropertyIds.AgendaItemAttachmentAttachedObjectType); return _attachedObjectType; }
            set	{ _attachedObjectType = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes> _attachedObjectType;
        /// <summary>
        /// The title of the attached object.
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentDescription")]
        [ApiMember(Name = "AgendaItemAttachmentDescription", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description 
        {
            get { _description = setPropertyValue(_description, PropertyIds.AgendaItemAttachmentDescription); return _description; }
            set	{ _description = value; }
        }
        TrimStringProperty _description;
        /// <summary>
        /// Location
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentLocation")]
        [ApiMember(Name = "AgendaItemAttachmentLocation", DataType = "string", IsRequired = false)]
        public TrimStringObject Location 
        {
            // Location and Record use the TrimStringObject wrapper rather than TrimStringProperty,
            // yet both are advertised with the string DataType, like Description.
            get { _location = setPropertyValue(_location, PropertyIds.AgendaItemAttachmentLocation); return _location; }
            set	{ _location = value; }
        }
        TrimStringObject _location;
        /// <summary>
        /// Object Details
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentObjectDetails")]
        [ApiMember(Name = "AgendaItemAttachmentObjectDetails", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty ObjectDetails 
        {
            get { _objectDetails = setPropertyValue(_objectDetails, PropertyIds.AgendaItemAttachmentObjectDetails); return _objectDetails; }
            set	{ _objectDetails = value; }
        }
        TrimStringProperty _objectDetails;
        /// <summary>
        /// Record
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentRecord")]
        [ApiMember(Name = "AgendaItemAttachmentRecord", DataType = "string", IsRequired = false)]
        public TrimStringObject Record 
        {
            get { _record = setPropertyValue(_record, PropertyIds.AgendaItemAttachmentRecord); return _record; }
            set	{ _record = value; }
        }
        TrimStringObject _record;
        /// <summary>
        /// The sequence in which the attached item should appear.
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentSequenceNumber")]
        [ApiMember(Name = "AgendaItemAttachmentSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> SequenceNumber 
        {
            // Held as a 32-bit int. Nothing in this class sorts attachments by it or checks its
            // range, so zero or a negative number is stored as given.
            get { _sequenceNumber = setPropertyValue(_sequenceNumber, PropertyIds.AgendaItemAttachmentSequenceNumber); return _sequenceNumber; }
            set	{ _sequenceNumber = value; }
        }
        TrimProperty<int> _sequenceNumber;
        /// <summary>
        /// return trim object type id (i.e. BaseObjectTypes.AgendaItemAttachment)
        /// </summary>
        protected override IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes getTrimType()
        {
            // Returns the same constant on every call, so every instance reports
            // AgendaItemAttachment whatever its fields hold.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.AgendaItemAttachment;
        }
    }
}
