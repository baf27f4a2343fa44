/*
 * Models a communication as a serializable data contract derived from TrimMainObjectRef: its date,
 * description, direction, medium, recipients, sender, viewable flag and linked record. Each getter
 * hands its backing field and the matching PropertyIds entry to setPropertyValue, keeps the
 * returned value in the field and returns it, while setters store the value directly. Dated and
 * Record are the only members whose ApiMember marks them as required.
 */
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class CommunicationRef : TrimMainObjectRef
    {
        #region Privates
        /// <summary>
        /// Backing fields, one per public property; each getter overwrites its own field with the
        /// result of setPropertyValue.
        /// </summary>
        TrimDateTime _dated;
		TrimStringProperty _description;
        TrimProperty<CommunicationDirection> _direction;
        TrimProperty<CommunicationMedium> _medium;
		TrimStringProperty _recipients;
		TrimStringObject _record;
		TrimStringProperty _sender;
		TrimProperty<bool> _viewable;
        #endregion

        /// <summary>
        /// Reports BaseObjectTypes.Communication as this class's object type, in the same way
        /// CommunicationDetailRef reports CommunicationDetail.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Communication;
        }
		#region Properties

        /// <summary>
        /// IsRequired is true here, and there is no Verb restriction, so API metadata shows this
        /// date as required.
        /// </summary>
        [DataMember(Name = "CommunicationDated")]
        [ApiMember(Name="CommunicationDated", DataType="object", IsRequired=true)]
		public TrimDateTime Dated
        {
            get
			{
               // The CommunicationDated id links this getter to its value, and the returned
               // wrapper replaces _dated.
               _dated = this.setPropertyValue(_dated, PropertyIds.CommunicationDated);
              return _dated;
            }
            set { _dated = value; }
        }
        [DataMember(Name = "CommunicationDescription")]
        [ApiMember(Name="CommunicationDescription", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Description
        {
            get
			{
               _description = this.setPropertyValue(_description, PropertyIds.CommunicationDescription);
              return _description;
            }
            set { _description = value; }
        }
        /// <summary>
        /// ApiAllowableValues publishes the CommunicationDirection enum members as the allowed
        /// values; this ApiMember has no GET-only Verb.
        /// </summary>
        [DataMember(Name = "CommunicationDirection")]
        [ApiMember(Name="CommunicationDirection", DataType="string", IsRequired=false)]
        [ApiAllowableValues("CommunicationDirection", typeof(CommunicationDirection))]
		public TrimProperty<CommunicationDirection> Direction
        {
            get
			{
               _direction = this.setPropertyValue(_direction, PropertyIds.CommunicationDirection);
              return _direction;
            }
            set { _direction = value; }
        }
        /// <summary>
        /// Medium likewise lists the CommunicationMedium enum members as allowed values and has no
        /// Verb restriction.
        /// </summary>
        [DataMember(Name = "CommunicationMedium")]
        [ApiMember(Name="CommunicationMedium", DataType="string", IsRequired=false)]
        [ApiAllowableValues("CommunicationMedium", typeof(CommunicationMedium))]
		public TrimProperty<CommunicationMedium> Medium
        {
            get
			{
               _medium = this.setPropertyValue(_medium, PropertyIds.CommunicationMedium);
              return _medium;
            }
            set { _medium = value; }
        }
        [DataMember(Name = "CommunicationRecipients")]
        [ApiMember(Name="CommunicationRecipients", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Recipients
        {
            get
			{
               _recipients = this.setPropertyValue(_recipients, PropertyIds.CommunicationRecipients);
              return _recipients;
            }
            set { _recipients = value; }
        }
        /// <summary>
        /// Record is a required TrimStringObject, described to the API as a string, with no Verb
        /// restriction.
        /// </summary>
        [DataMember(Name = "CommunicationRecord")]
        [ApiMember(Name="CommunicationRecord", DataType="string", IsRequired=true)]
		public TrimStringObject Record
        {
            get
			{
               _record = this.setPropertyValue(_record, PropertyIds.CommunicationRecord);
              return _record;
            }
            set { _record = value; }
        }
        [DataMember(Name = "CommunicationSender")]
        [ApiMember(Name="CommunicationSender", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty Sender
        {
            get
			{
               _sender = this.setPropertyValue(_sender, PropertyIds.CommunicationSender);
              return _sender;
            }
            set { _sender = value; }
        }
        /// <summary>
        /// Viewable is the only boolean here; ApiMember declares it as boolean and limits it to
        /// GET.
        /// </summary>
        [DataMember(Name = "CommunicationViewable")]
        [ApiMember(Name="CommunicationViewable", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> Viewable
        {
            get
			{
               // Same field-and-id round trip as the other getters, typed as TrimProperty<bool>.
               _viewable = this.setPropertyValue(_viewable, PropertyIds.CommunicationViewable);
              return _viewable;
            }
            set { _viewable = value; }
        }
		#endregion
	}
}
