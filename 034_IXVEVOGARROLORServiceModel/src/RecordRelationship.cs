using System.Runtime.Serialization;
using ServiceStack;

// resharper disable InconsistentNaming

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Request model for updating a link between two records over POST /RecordRelationship. Its
    /// properties use the same lazy pattern: setPropertyValue runs on each read, is keyed by a
    /// PropertyIds entry, and its result is cached in the backing field.
    /// </summary>
    [Api("Update a RecordRelationship object.", BodyParameter = GenerateBodyParameter.Always)]
    [Route("/RecordRelationship", "POST" )]
    [DataContract]
    public class RecordRelationship : TrimChildObject
    {
        /// <summary>
        /// Get the TrimType for this type TrimObject
        /// </summary>
        /// <returns>BaseObjectTypes </returns>
        protected override BaseObjectTypes getTrimType()
        {
            // Tags this model as a record relationship for the base class. It must agree with the
            // PropertyIds entries used below, which all carry the RecordRelationship prefix.
            return BaseObjectTypes.RecordRelationship;
        }

        private TrimProperty<bool> _canView;
        /// <summary>
        ///  Gets the CanView for this TrimRecordRelationship
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="CanView"/> property.</P></remarks>
        [DataMember(Name="RecordRelationshipCanView")]
        [ApiMember(Name="RecordRelationshipCanView", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> CanView {
            get { 
                // Every member here is documented with Verb="GET". The DataMember names carry the
                // RecordRelationship prefix, so each JSON key is distinct even where the C# names
                // match other models, such as Description.
                _canView = setPropertyValue<TrimProperty<bool>>( _canView, ServiceModel.PropertyIds.RecordRelationshipCanView);
                return _canView;
            }
            
            set { _canView = value; }
        }
        
        private TrimStringProperty _description;
        /// <summary>
        ///  Gets the Description for this TrimRecordRelationship
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRelationship.Description"/> property.</P></remarks>
        [DataMember(Name="RecordRelationshipDescription")]
        [ApiMember(Name="RecordRelationshipDescription", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Description {
            get { 
                _description = setPropertyValue<TrimStringProperty>( _description, ServiceModel.PropertyIds.RecordRelationshipDescription);
                return _description;
            }
            
            set { _description = value; }
        }
        
        private TrimProperty<bool> _isReverse;
        /// <summary>
        ///  Gets the IsReverse for this TrimRecordRelationship
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRelationship.IsReverse"/> property.</P></remarks>
        [DataMember(Name="RecordRelationshipIsReverse")]
        [ApiMember(Name="RecordRelationshipIsReverse", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> IsReverse {
            get { 
                _isReverse = setPropertyValue<TrimProperty<bool>>( _isReverse, ServiceModel.PropertyIds.RecordRelationshipIsReverse);
                return _isReverse;
            }
            
            set { _isReverse = value; }
        }
        
        private RecordRef _relatedRecord;
        /// <summary>
        ///  Gets the RelatedRecord for this TrimRecordRelationship
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRelationship.RelatedRecord"/> property.</P></remarks>
        [DataMember(Name="RecordRelationshipRelatedRecord")]
        [ApiMember(Name="RecordRelationshipRelatedRecord", DataType="object", IsRequired=false, Verb="GET")]
        public RecordRef RelatedRecord {
            get { 
                _relatedRecord = setPropertyValue<RecordRef>( _relatedRecord, ServiceModel.PropertyIds.RecordRelationshipRelatedRecord);
                return _relatedRecord;
            }
            
            set { _relatedRecord = value; }
        }
        
        private TrimStringProperty _relatedTitle;
        /// <summary>
        ///  Gets the RelatedTitle for this TrimRecordRelationship
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRelationship.RelatedTitle"/> property.</P></remarks>
        [DataMember(Name="RecordRelationshipRelatedTitle")]
        [ApiMember(Name="RecordRelationshipRelatedTitle", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty RelatedTitle {
            get { 
                _relatedTitle = setPropertyValue<TrimStringProperty>( _relatedTitle, ServiceModel.PropertyIds.RecordRelationshipRelatedTitle);
                return _relatedTitle;
            }
            
            set { _relatedTitle = value; }
        }
        
        private TrimProperty<int> _relationNumber;
        /// <summary>
        ///  Gets the RelationNumber for this TrimRecordRelationship
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRelationship.RelationNumber"/> property.</P></remarks>
        [DataMember(Name="RecordRelationshipRelationNumber")]
        [ApiMember(Name="RecordRelationshipRelationNumber", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<int> RelationNumber {
            get { 
                // RelationNumber is an int wrapped in TrimProperty, so an absent number can be
                // told apart from zero.
                _relationNumber = setPropertyValue<TrimProperty<int>>( _relationNumber, ServiceModel.PropertyIds.RecordRelationshipRelationNumber);
                return _relationNumber;
            }
            
            set { _relationNumber = value; }
        }
        
        private TrimProperty<RecordRelationshipType> _relationType;
        /// <summary>
        ///  Gets the RelationType for this TrimRecordRelationship
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRelationship.RelationType"/> property.</P></remarks>
        [DataMember(Name="RecordRelationshipRelationType")]
        [ApiAllowableValues("RecordRelationshipRelationType", typeof(IXVEVO.GARROLOR.ServiceModel.RecordRelationshipType))]
        [ApiMember(Name="RecordRelationshipRelationType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<RecordRelationshipType> RelationType {
            get { 
                _relationType = setPropertyValue<TrimProperty<RecordRelationshipType>>( _relationType, ServiceModel.PropertyIds.RecordRelationshipRelationType);
                return _relationType;
            }
            
            set { _relationType = value; }
        }
        
        private TrimProperty<RevRecRelationship> _reverseRelationType;
        /// <summary>
        ///  Gets the ReverseRelationType for this TrimRecordRelationship
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRelationship.ReverseRelationType"/> property.</P></remarks>
        [DataMember(Name="RecordRelationshipReverseRelationType")]
        [ApiAllowableValues("RecordRelationshipReverseRelationType", typeof(IXVEVO.GARROLOR.ServiceModel.RevRecRelationship))]
        [ApiMember(Name="RecordRelationshipReverseRelationType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<RevRecRelationship> ReverseRelationType {
            get { 
                // ReverseRelationType is typed by RevRecRelationship rather than
                // RecordRelationshipType. The two enums are separate, so values from one cannot be
                // assigned to the other.
                _reverseRelationType = setPropertyValue<TrimProperty<RevRecRelationship>>( _reverseRelationType, ServiceModel.PropertyIds.RecordRelationshipReverseRelationType);
                return _reverseRelationType;
            }
            
            set { _reverseRelationType = value; }
        }
    }
}
