/*
 * Defines an attachment entry for an agenda item; ServiceStack also binds it to POST
 * /AgendaItemAttachment. It derives from TrimChildObject rather than TrimMainObject. Unlike
 * AgendaItem, it declares no IReturn response type and no access control members. Each getter
 * passes its field and a PropertyIds key to setPropertyValue, writes the result back to the field
 * and returns it, while each setter only stores the value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using ServiceStack;
    using IXVEVO.GARROLOR.ServiceModel;
    using System.Runtime.Serialization;
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// Because this type has no IReturn interface, a typed ServiceStack client cannot infer a
    /// response type from it alone.
    /// </summary>
    [Route("/AgendaItemAttachment", "POST")]
    [ServiceStack.Api("Update a AgendaItemAttachment object.")]
    [DataContract]
    public class AgendaItemAttachment : TrimChildObject
    {
        /// <summary>
        /// Overridden to return the entity type of this object
        /// </summary>
        /// <returns>The in memory type of the object.</returns>
        protected override BaseObjectTypes getTrimType()
        {
            // This override makes the object report itself as the AgendaItemAttachment kind,
            // matching the AgendaItemAttachment-prefixed PropertyIds keys used below.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.AgendaItemAttachment;
        }

        /// <summary>
        /// This is an enum value. ApiAllowableValues lists the members of AgendaPrintStyles as the
        /// allowed values in the metadata, and DataType string documents the value as the enum
        /// member's name. It has no Verb limit.
        /// </summary>
        private TrimProperty<AgendaPrintStyles> _agendaPrintStyle;
        /// <summary>
        /// Object grid column Agenda Print Style: LabelAGAgendaItemAttachmentAgendaPrintStyle
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentAgendaPrintStyle")]
        [ApiAllowableValues("AgendaItemAttachmentAgendaPrintStyle", typeof(AgendaPrintStyles))]
        [ApiMember(Name = "AgendaItemAttachmentAgendaPrintStyle", DataType = "string", IsRequired = false)]
        public TrimProperty<AgendaPrintStyles> AgendaPrintStyle
        {
            get
            {
                // Return Auto Property AgendaPrintStyle 
                this._agendaPrintStyle = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<IXVEVO.GARROLOR.ServiceModel.AgendaPrintStyles>>(this._agendaPrintStyle, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAttachmentAgendaPrintStyle));
                return _agendaPrintStyle;
            }
            set
            {
            	_agendaPrintStyle = value;
            }
        }

        /// <summary>
        /// The attached object is an Int64 value documented for GET only. It sits alongside
        /// AttachedObjectType, which holds a BaseObjectTypes value and is also documented for GET
        /// only.
        /// </summary>
        private TrimProperty<System.Int64> _attachedObject;
        /// <summary>
        /// Object grid column Attached Object: LabelAGAgendaItemAttachmentAttachedObject
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentAttachedObject")]
        [ApiMember(Name = "AgendaItemAttachmentAttachedObject", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<System.Int64> AttachedObject
        {
            get
            {
                // Return Auto Property AttachedObject 
                this._attachedObject = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Int64>>(this._attachedObject, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAttachmentAttachedObject));
                return _attachedObject;
            }
            set
            {
            	_attachedObject = value;
            }
        }

        /// <summary>
        /// ApiAllowableValues publishes the members of BaseObjectTypes as the allowed values. This
        /// is the same enum that getTrimType returns a member of.
        /// </summary>
        private TrimProperty<BaseObjectTypes> _attachedObjectType;
        /// <summary>
        /// Object grid column Attached Type: LabelAGAgendaItemAttachmentAttachedObjectType
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentAttachedObjectType")]
        [ApiAllowableValues("AgendaItemAttachmentAttachedObjectType", typeof(BaseObjectTypes))]
        [ApiMember(Name = "AgendaItemAttachmentAttachedObjectType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimProperty<BaseObjectTypes> AttachedObjectType
        {
            get
            {
                // Return Auto Property AttachedObjectType 
                this._attachedObjectType = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes>>(this._attachedObjectType, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAttachmentAttachedObjectType));
                return _attachedObjectType;
            }
            set
            {
            	_attachedObjectType = value;
            }
        }

        /// <summary>
        /// This description is optional in the metadata, unlike AgendaItem's Description, which
        /// sets IsRequired to true.
        /// </summary>
        private TrimStringProperty _description;
        /// <summary>
        /// Object grid column Description: LabelAGAgendaItemAttachmentDescription
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentDescription")]
        [ApiMember(Name = "AgendaItemAttachmentDescription", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            get
            {
                // Return Auto Property Description 
                this._description = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._description, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAttachmentDescription));
                return _description;
            }
            set
            {
            	_description = value;
            }
        }

        /// <summary>
        /// Location and Record have no Verb limit, so they are documented for writes as well as
        /// reads. ObjectDetails, between them, is documented for GET only.
        /// </summary>
        private LocationRef _location;
        /// <summary>
        /// Object grid column Location: LabelAGAgendaItemAttachmentLocation
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentLocation")]
        [ApiMember(Name = "AgendaItemAttachmentLocation", DataType = "object", IsRequired = false)]
        public LocationRef Location
        {
            get
            {
                // Return Auto Property Location 
                this._location = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.LocationRef>(this._location, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAttachmentLocation));
                return _location;
            }
            set
            {
            	_location = value;
            }
        }

        private TrimStringProperty _objectDetails;
        /// <summary>
        /// Object grid column Object: LabelAGAgendaItemAttachmentObjectDetails
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentObjectDetails")]
        [ApiMember(Name = "AgendaItemAttachmentObjectDetails", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ObjectDetails
        {
            get
            {
                // Return Auto Property ObjectDetails 
                this._objectDetails = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimStringProperty>(this._objectDetails, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAttachmentObjectDetails));
                return _objectDetails;
            }
            set
            {
            	_objectDetails = value;
            }
        }

        private RecordRef _record;
        /// <summary>
        /// Object grid column Record: LabelAGAgendaItemAttachmentRecord
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentRecord")]
        [ApiMember(Name = "AgendaItemAttachmentRecord", DataType = "object", IsRequired = false)]
        public RecordRef Record
        {
            get
            {
                // Return Auto Property Record 
                this._record = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.RecordRef>(this._record, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAttachmentRecord));
                return _record;
            }
            set
            {
            	_record = value;
            }
        }

        /// <summary>
        /// The sequence number is an Int32 with no Verb limit. It is serialized as
        /// AgendaItemAttachmentSequenceNumber.
        /// </summary>
        private TrimProperty<System.Int32> _sequenceNumber;
        /// <summary>
        /// Object grid column Seq no: LabelAGAgendaItemAttachmentSequenceNumber
        /// </summary>
        [DataMember(Name = "AgendaItemAttachmentSequenceNumber")]
        [ApiMember(Name = "AgendaItemAttachmentSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<System.Int32> SequenceNumber
        {
            get
            {
                // Return Auto Property SequenceNumber 
                this._sequenceNumber = this.setPropertyValue<IXVEVO.GARROLOR.ServiceModel.TrimProperty<System.Int32>>(this._sequenceNumber, (IXVEVO.GARROLOR.ServiceModel.PropertyIds.AgendaItemAttachmentSequenceNumber));
                return _sequenceNumber;
            }
            set
            {
            	// Assigning here only replaces the field. The next read still passes that value
            	// through setPropertyValue before returning it.
            	_sequenceNumber = value;
            }
        }
    }
}
