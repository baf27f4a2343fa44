/*
 * Data contract for the attachment settings of an agenda item type. It carries four properties
 * whose names match members of AgendaItemAttachmentRef: print style, attached object type,
 * description and sequence number. It has no attached object, location, record or object details.
 * Each getter runs its field through setPropertyValue with a PropertyIds constant prefixed
 * AgendaItemTypeAttachment, keeps the result and returns it, and each setter assigns directly.
 */
using ServiceStack;
using System.Runtime.Serialization;              // for DataMember
using System.Linq;

// Auto generated from code database
namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// An attachment type to an agenda or committee item.
    /// </summary>
    [DataContract]
    public class AgendaItemTypeAttachmentRef : TrimChildObject
    {
        /// <summary>
        /// Print Style
        /// </summary>
        [DataMember(Name = "AgendaItemTypeAttachmentAgendaPrintStyle")]
        [ApiMember(Name = "AgendaItemTypeAttachmentAgendaPrintStyle", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("AgendaItemTypeAttachmentAgendaPrintStyle", typeof(IXVEVO.GARROLOR.ServiceModel.AgendaPrintStyles))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.AgendaPrintStyles> AgendaPrintStyle 
        {
            // This getter uses the AgendaItemTypeAttachment property id rather than the
            // AgendaItemAttachment one, so the two classes read distinct ids although their C#
            // property names match.
            get { _agendaPrintStyle = setPropertyValue(_agendaPrintStyle, PropertyIds.AgendaItemTypeAttachmentAgendaPrintStyle); return _agendaPrintStyle; }
            set	{ _agendaPrintStyle = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.AgendaPrintStyles> _agendaPrintStyle;
        /// <summary>
        /// Attached object type
        /// </summary>
        [DataMember(Name = "AgendaItemTypeAttachmentAttachedObjectType")]
        [ApiMember(Name = "AgendaItemTypeAttachmentAttachedObjectType", DataType = "string", IsRequired = false, Verb="GET")]
        [ApiAllowableValues("AgendaItemTypeAttachmentAttachedObjectType", typeof(IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes))]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes> AttachedObjectType 
        {
            // This is the only member in the class whose API metadata is tagged with the GET verb;
            // the other three carry no Verb.
            get { _attachedObjectType = setPropertyValue(_attachedObjectType, PropertyIds.AgendaItemTypeAttachmentAttachedObjectType); return _attachedObjectType; }
            set	{ _attachedObjectType = value; }
        }
        TrimProperty<IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes> _attachedObjectType;
        /// <summary>
        /// The title of the attached object.
        /// </summary>
        [DataMember(Name = "AgendaItemTypeAttachmentDescription")]
        [ApiMember(Name = "AgendaItemTypeAttachmentDescription", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description 
        {
            get { _description = setPropertyValue(_description, PropertyIds.AgendaItemTypeAttachmentDescription); return _description; }
            set	{ _description = value; }
        }
        TrimStringProperty _description;
        /// <summary>
        /// The sequence in which the attached item should appear.
        /// </summary>
        [DataMember(Name = "AgendaItemTypeAttachmentSequenceNumber")]
        [ApiMember(Name = "AgendaItemTypeAttachmentSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> SequenceNumber 
        {
            // Any int is stored as given; nothing in this class orders attachments by it.
            get { _sequenceNumber = setPropertyValue(_sequenceNumber, PropertyIds.AgendaItemTypeAttachmentSequenceNumber); return _sequenceNumber; }
            set	{ _sequenceNumber = value; }
        }
        TrimProperty<int> _sequenceNumber;
        /// <summary>
        /// return trim object type id (i.e. BaseObjectTypes.AgendaItemTypeAttachment)
        /// </summary>
        protected override IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes getTrimType()
        {
            // This constant differs from the AgendaItemAttachment value the sibling class returns,
            // and it is the same for every instance.
            return IXVEVO.GARROLOR.ServiceModel.BaseObjectTypes.AgendaItemTypeAttachment;
        }
    }
}
