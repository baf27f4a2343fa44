/*
 * Defines the request body clients POST to /AgendaItemTypeAttachment, as a TrimChildObject with
 * four settings: print style, attached object type, description and sequence number. Each getter
 * hands its private backing field and a PropertyIds key to the inherited setPropertyValue, stores
 * the result back in the field and returns it, while each setter only stores the value. The
 * DataMember and ApiMember names carry the class-name prefix, so on the wire the members do not
 * match their C# property names.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;


namespace IXVEVO.GARROLOR.ServiceModel {
    [ApiAttribute(Description="Update a AgendaItemTypeAttachment object.")]
    [RouteAttribute("/AgendaItemTypeAttachment","POST")]
    [DataContract] 
    public partial class AgendaItemTypeAttachment
        : TrimChildObject
    {
       #region Attributes

        #region IAgendaItemTypeAttachment


	    /// <summary>
	    /// Print style travels as a string, and ApiAllowableValues publishes the names of the
	    /// AgendaPrintStyles enum as its permitted values in the service metadata.
	    /// </summary>
	    [DataMember(Name="AgendaItemTypeAttachmentAgendaPrintStyle")]
	    [ApiMemberAttribute(Name="AgendaItemTypeAttachmentAgendaPrintStyle", DataType="string", IsRequired=false)]
        [ApiAllowableValuesAttribute("AgendaItemTypeAttachmentAgendaPrintStyle", typeof(AgendaPrintStyles))]
        public TrimProperty<AgendaPrintStyles> AgendaPrintStyle
        {
            get
            {
                // Reading has a side effect: the field is overwritten with whatever
                // setPropertyValue returns for this key. A getter call can therefore change what a
                // later read or serialization sees, even when the setter was never used.
                _agendaPrintStyle =  setPropertyValue(_agendaPrintStyle, PropertyIds.AgendaItemTypeAttachmentAgendaPrintStyle);
                return _agendaPrintStyle;
            }
            set {  _agendaPrintStyle = value; }
        }
        private TrimProperty<AgendaPrintStyles>  _agendaPrintStyle;

	    /// <summary>
	    /// Unlike its neighbours, this member is marked Verb="GET" in the API metadata, and its
	    /// value is a BaseObjectTypes enum name sent as a string.
	    /// </summary>
	    [DataMember(Name="AgendaItemTypeAttachmentAttachedObjectType")]
	    [ApiMemberAttribute(Name="AgendaItemTypeAttachmentAttachedObjectType", DataType="string", IsRequired=false, Verb="GET")]
        [ApiAllowableValuesAttribute("AgendaItemTypeAttachmentAttachedObjectType", typeof(BaseObjectTypes))]
        public TrimProperty<BaseObjectTypes> AttachedObjectType
        {
            get
            {
                _attachedObjectType =  setPropertyValue(_attachedObjectType, PropertyIds.AgendaItemTypeAttachmentAttachedObjectType);
                return _attachedObjectType;
            }
            set {  _attachedObjectType = value; }
        }
        private TrimProperty<BaseObjectTypes>  _attachedObjectType;

	    [DataMember(Name="AgendaItemTypeAttachmentDescription")]
	    [ApiMemberAttribute(Name="AgendaItemTypeAttachmentDescription", DataType="string", IsRequired=false)]
	    public TrimStringProperty Description
        {
            get
            {
                _description =  setPropertyValue(_description, PropertyIds.AgendaItemTypeAttachmentDescription);
                return _description;
            }
            set {  _description = value; }
        }
        private TrimStringProperty  _description;

	    /// <summary>
	    /// The member is documented as an integer, though its C# type is the
	    /// TrimProperty&lt;int&gt; wrapper rather than a bare int.
	    /// </summary>
	    [DataMember(Name="AgendaItemTypeAttachmentSequenceNumber")]
	    [ApiMemberAttribute(Name="AgendaItemTypeAttachmentSequenceNumber", DataType="integer", IsRequired=false)]
	    public TrimProperty<int> SequenceNumber
        {
            get
            {
                _sequenceNumber =  setPropertyValue(_sequenceNumber, PropertyIds.AgendaItemTypeAttachmentSequenceNumber);
                return _sequenceNumber;
            }
            set {  _sequenceNumber = value; }
        }
        private TrimProperty<int>  _sequenceNumber;

        #endregion 

       #endregion Attributes

        /// <summary>
        /// Returns the fixed object-type tag for this class through the protected hook inherited
        /// from TrimChildObject. If this class is copied as a template, the returned value must
        /// change with it.
        /// </summary>
        override protected BaseObjectTypes getTrimType() { return BaseObjectTypes.AgendaItemTypeAttachment; }
    }
}
