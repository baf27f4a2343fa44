/*
 * Defines the request DTO that a client POSTs to /UserOptions/Outlook to update Outlook user
 * options, answered with UserOptionsResponse. Its eight optional members mix TrimProperty<bool>
 * flags, an enum-valued TrimProperty<DuplicateEmailOptions>, two CheckinStyleRef values and a
 * RecordTypeRef. Each getter hands its private backing field and its own PropertyIds entry to
 * setPropertyValue, saves the returned value into the field and returns it; each setter stores its
 * value without that call. Reads, including those made while serializing the request, can
 * therefore change the stored fields.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    [ServiceStack.Route("/UserOptions/Outlook", Verbs = "POST")]
    [DataContract]
    [Api("Update Outlook", BodyParameter = GenerateBodyParameter.Always)]
    public class OutlookUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// Two backing fields share the CheckinStyleRef type; each has its own property and
        /// PropertyIds entry, so they are stored and serialized separately.
        /// </summary>
        private TrimProperty<DuplicateEmailOptions> _actionWhenDuplicateDetected;
        private TrimProperty<bool> _checkinSentItems;
        private CheckinStyleRef _defaultCheckinStyle;
        private RecordTypeRef _defaultRecordType;
        private TrimProperty<bool> _revisionSpecialItems;
        private CheckinStyleRef _sentItemsCheckinStyle;
        private TrimProperty<bool> _showDataEntryForm;
        private TrimProperty<bool> _warnWhenDuplicateDetected;
        /// <summary>
        /// ApiAllowableValues lists the DuplicateEmailOptions names in the API metadata, where the
        /// member is documented as a string.
        /// </summary>
        [DataMember(Name="OutlookUserOptionsActionWhenDuplicateDetected" )]
        [ApiMember(Name="OutlookUserOptionsActionWhenDuplicateDetected", DataType="string", IsRequired=false)]
        [ApiAllowableValues("OutlookUserOptionsActionWhenDuplicateDetected", typeof(DuplicateEmailOptions))]
        public TrimProperty<DuplicateEmailOptions> ActionWhenDuplicateDetected
        {
            get
            {
            // The returned TrimProperty<DuplicateEmailOptions> becomes the stored value; a value
            // assigned through the setter is only the input to this call on the next read.
            _actionWhenDuplicateDetected = this.setPropertyValue(_actionWhenDuplicateDetected, PropertyIds.OutlookUserOptionsActionWhenDuplicateDetected);
            return _actionWhenDuplicateDetected;
            }
            set { _actionWhenDuplicateDetected = value; }
        }
        
        [DataMember(Name="OutlookUserOptionsCheckinSentItems" )]
        [ApiMember(Name="OutlookUserOptionsCheckinSentItems", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> CheckinSentItems
        {
            get
            {
            _checkinSentItems = this.setPropertyValue(_checkinSentItems, PropertyIds.OutlookUserOptionsCheckinSentItems);
            return _checkinSentItems;
            }
            set { _checkinSentItems = value; }
        }
        
        /// <summary>
        /// The key OutlookUserOptionsDefaultCheckinStyle keeps this member distinct from
        /// IntegrationUserOptions.DefaultCheckinStyle, which posts to a different route.
        /// </summary>
        [DataMember(Name="OutlookUserOptionsDefaultCheckinStyle" )]
        [ApiMember(Name="OutlookUserOptionsDefaultCheckinStyle", DataType="object", IsRequired=false)]
        public CheckinStyleRef DefaultCheckinStyle
        {
            get
            {
            _defaultCheckinStyle = this.setPropertyValue(_defaultCheckinStyle, PropertyIds.OutlookUserOptionsDefaultCheckinStyle);
            return _defaultCheckinStyle;
            }
            set { _defaultCheckinStyle = value; }
        }
        
        /// <summary>
        /// Described to the API as an object; the RecordTypeRef passes through setPropertyValue
        /// like the other members.
        /// </summary>
        [DataMember(Name="OutlookUserOptionsDefaultRecordType" )]
        [ApiMember(Name="OutlookUserOptionsDefaultRecordType", DataType="object", IsRequired=false)]
        public RecordTypeRef DefaultRecordType
        {
            get
            {
            _defaultRecordType = this.setPropertyValue(_defaultRecordType, PropertyIds.OutlookUserOptionsDefaultRecordType);
            return _defaultRecordType;
            }
            set { _defaultRecordType = value; }
        }
        
        [DataMember(Name="OutlookUserOptionsRevisionSpecialItems" )]
        [ApiMember(Name="OutlookUserOptionsRevisionSpecialItems", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> RevisionSpecialItems
        {
            get
            {
            _revisionSpecialItems = this.setPropertyValue(_revisionSpecialItems, PropertyIds.OutlookUserOptionsRevisionSpecialItems);
            return _revisionSpecialItems;
            }
            set { _revisionSpecialItems = value; }
        }
        
        /// <summary>
        /// Separate from DefaultCheckinStyle: it reads through
        /// PropertyIds.OutlookUserOptionsSentItemsCheckinStyle, so setting one does not change the
        /// other.
        /// </summary>
        [DataMember(Name="OutlookUserOptionsSentItemsCheckinStyle" )]
        [ApiMember(Name="OutlookUserOptionsSentItemsCheckinStyle", DataType="object", IsRequired=false)]
        public CheckinStyleRef SentItemsCheckinStyle
        {
            get
            {
            _sentItemsCheckinStyle = this.setPropertyValue(_sentItemsCheckinStyle, PropertyIds.OutlookUserOptionsSentItemsCheckinStyle);
            return _sentItemsCheckinStyle;
            }
            set { _sentItemsCheckinStyle = value; }
        }
        
        [DataMember(Name="OutlookUserOptionsShowDataEntryForm" )]
        [ApiMember(Name="OutlookUserOptionsShowDataEntryForm", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ShowDataEntryForm
        {
            get
            {
            _showDataEntryForm = this.setPropertyValue(_showDataEntryForm, PropertyIds.OutlookUserOptionsShowDataEntryForm);
            return _showDataEntryForm;
            }
            set { _showDataEntryForm = value; }
        }
        
        /// <summary>
        /// WarnWhenDuplicateDetected is a boolean separate from ActionWhenDuplicateDetected; this
        /// class does not tie the two together.
        /// </summary>
        [DataMember(Name="OutlookUserOptionsWarnWhenDuplicateDetected" )]
        [ApiMember(Name="OutlookUserOptionsWarnWhenDuplicateDetected", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> WarnWhenDuplicateDetected
        {
            get
            {
            _warnWhenDuplicateDetected = this.setPropertyValue(_warnWhenDuplicateDetected, PropertyIds.OutlookUserOptionsWarnWhenDuplicateDetected);
            return _warnWhenDuplicateDetected;
            }
            set { _warnWhenDuplicateDetected = value; }
        }
        
    }
}
