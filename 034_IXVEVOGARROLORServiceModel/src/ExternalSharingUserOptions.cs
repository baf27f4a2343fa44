/*
 * Defines the request DTO for POST /UserOptions/ExternalSharing, which mixes reference types
 * (RecordTypeRef, FieldDefinitionRef, LocationRef) with one TrimProperty<int>. Three of its four
 * members are flagged IsRequired=true in the API metadata, the only required members among these
 * option DTOs. As in the others, getters pass the backing field and its PropertyIds entry to
 * setPropertyValue and keep the result, while setters store the value unchanged.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    [ServiceStack.Route("/UserOptions/ExternalSharing", Verbs = "POST")]
    [DataContract]
    [Api("Update ExternalSharing", BodyParameter = GenerateBodyParameter.Always)]
    public class ExternalSharingUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
        /// <summary>
        /// Backing fields for the four members; the Ref-typed ones are described to the API as
        /// objects.
        /// </summary>
        private RecordTypeRef _documentRecordType;
        private TrimProperty<int> _maximumSecurityLevel;
        private FieldDefinitionRef _sharedByField;
        private LocationRef _shareGroup;
        /// <summary>
        /// IsRequired=true only documents the member as required in the API metadata; nothing in
        /// this class checks that a value was supplied.
        /// </summary>
        [DataMember(Name="ExternalSharingUserOptionsDocumentRecordType" )]
        [ApiMember(Name="ExternalSharingUserOptionsDocumentRecordType", DataType="object", IsRequired=true)]
        public RecordTypeRef DocumentRecordType
        {
            get
            {
            _documentRecordType = this.setPropertyValue(_documentRecordType, PropertyIds.ExternalSharingUserOptionsDocumentRecordType);
            return _documentRecordType;
            }
            set { _documentRecordType = value; }
        }
        
        /// <summary>
        /// Described to the API as an integer; the class imposes no range on the level.
        /// </summary>
        [DataMember(Name="ExternalSharingUserOptionsMaximumSecurityLevel" )]
        [ApiMember(Name="ExternalSharingUserOptionsMaximumSecurityLevel", DataType="integer", IsRequired=true)]
        public TrimProperty<int> MaximumSecurityLevel
        {
            get
            {
            _maximumSecurityLevel = this.setPropertyValue(_maximumSecurityLevel, PropertyIds.ExternalSharingUserOptionsMaximumSecurityLevel);
            return _maximumSecurityLevel;
            }
            set { _maximumSecurityLevel = value; }
        }
        
        [DataMember(Name="ExternalSharingUserOptionsSharedByField" )]
        [ApiMember(Name="ExternalSharingUserOptionsSharedByField", DataType="object", IsRequired=true)]
        public FieldDefinitionRef SharedByField
        {
            get
            {
            _sharedByField = this.setPropertyValue(_sharedByField, PropertyIds.ExternalSharingUserOptionsSharedByField);
            return _sharedByField;
            }
            set { _sharedByField = value; }
        }
        
        /// <summary>
        /// ShareGroup is the one optional member of this DTO.
        /// </summary>
        [DataMember(Name="ExternalSharingUserOptionsShareGroup" )]
        [ApiMember(Name="ExternalSharingUserOptionsShareGroup", DataType="object", IsRequired=false)]
        public LocationRef ShareGroup
        {
            get
            {
            _shareGroup = this.setPropertyValue(_shareGroup, PropertyIds.ExternalSharingUserOptionsShareGroup);
            return _shareGroup;
            }
            set { _shareGroup = value; }
        }
        
    }
}
