using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region RecordRelationshipRef
    /// <summary>
    /// A reference to a RecordRelationship object in an IXVEVO TRIM data set. Contains read-only
    /// values for: CanView, Description, IsReverse, RelatedRecord, RelatedTitle, RelationNumber,
    /// RelationType, and ReverseRelationType.
    /// </summary>
    [DataContract]
    public class RecordRelationshipRef : TrimChildObject
    {
        /// <summary>
        /// Reports this reference as a RecordRelationship so that shared base-class code resolves
        /// property ids against that object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordRelationship;

        #region CanView property
        /// <summary>
        /// Only the getter is marked Verb GET in the API metadata; the public setter exists so
        /// serializers can populate the field.
        /// </summary>
        private TrimProperty<bool> _canView;
        /// <summary>
        /// IXVEVO TRIM Flag that is set to true if 7, and false if 0
        /// </summary>
        [DataMember(Name = "RecordRelationshipCanView")]
        [ApiMember(Name = "RecordRelationshipCanView", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> CanView
        {
            // Each getter passes the current field to setPropertyValue together with its property
            // id and stores the result back, so the value is filled in on first access; a value
            // assigned through the setter is handed to setPropertyValue on later reads.
            get { _canView = setPropertyValue(_canView, PropertyIds.RecordRelationshipCanView); return _canView; }
            set { _canView = value; }
        }
        #endregion

        #region Description property
        private TrimStringProperty _description;
        /// <summary>
        /// IXVEVO TRIM IXVEVO TRIM Description
        /// </summary>
        [DataMember(Name = "RecordRelationshipDescription")]
        [ApiMember(Name = "RecordRelationshipDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get { _description = setPropertyValue(_description, PropertyIds.RecordRelationshipDescription); return _description; }
            set { _description = value; }
        }
        #endregion

        #region IsReverse property
        private TrimProperty<bool> _isReverse;
        /// <summary>
        /// IXVEVO TRIM Flag that is set to true if 7, and false if 0
        /// </summary>
        [DataMember(Name = "RecordRelationshipIsReverse")]
        [ApiMember(Name = "RecordRelationshipIsReverse", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsReverse
        {
            get { _isReverse = setPropertyValue(_isReverse, PropertyIds.RecordRelationshipIsReverse); return _isReverse; }
            set { _isReverse = value; }
        }
        #endregion

        #region RelatedRecord property
        private TrimStringObject _relatedRecord;
        /// <summary>
        /// IXVEVO TRIM IXVEVO TRIM Number +Title + RecUid
        /// </summary>
        [DataMember(Name = "RecordRelationshipRelatedRecord")]
        [ApiMember(Name = "RecordRelationshipRelatedRecord", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject RelatedRecord
        {
            // RelatedRecord is a TrimStringObject rather than a plain string property because it
            // carries a composite value, number plus title plus unique id, as its documentation
            // states.
            get { _relatedRecord = setPropertyValue(_relatedRecord, PropertyIds.RecordRelationshipRelatedRecord); return _relatedRecord; }
            set { _relatedRecord = value; }
        }
        #endregion

        #region RelatedTitle property
        private TrimStringProperty _relatedTitle;
        /// <summary>
        /// IXVEVO TRIM IXVEVO TRIM Title of the Related record
        /// </summary>
        [DataMember(Name = "RecordRelationshipRelatedTitle")]
        [ApiMember(Name = "RecordRelationshipRelatedTitle", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty RelatedTitle
        {
            get { _relatedTitle = setPropertyValue(_relatedTitle, PropertyIds.RecordRelationshipRelatedTitle); return _relatedTitle; }
            set { _relatedTitle = value; }
        }
        #endregion

        #region RelationNumber property
        private TrimProperty<int> _relationNumber;
        /// <summary>
        /// IXVEVO TRIM The number assigned to this relationship in the Related Records collection.
        /// </summary>
        [DataMember(Name = "RecordRelationshipRelationNumber")]
        [ApiMember(Name = "RecordRelationshipRelationNumber", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> RelationNumber
        {
            // RelationNumber is an int wrapped in TrimProperty, so the value is read only through
            // the wrapper and never exposed as a bare integer.
            get { _relationNumber = setPropertyValue(_relationNumber, PropertyIds.RecordRelationshipRelationNumber); return _relationNumber; }
            set { _relationNumber = value; }
        }
        #endregion

        #region RelationType property
        private TrimProperty<RecordRelationshipType> _relationType;
        /// <summary>
        /// IXVEVO TRIM Relationship Type of record relationship. 
        /// </summary>
        [DataMember(Name = "RecordRelationshipRelationType")]
        [ApiMember(Name = "RecordRelationshipRelationType", DataType = "string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordRelationshipRelationType", typeof(RecordRelationshipType))]
        public TrimProperty<RecordRelationshipType> RelationType
        {
            // The allowable values published for this member come from the RecordRelationshipType
            // enum, so adding an enum member changes the documented API.
            get { _relationType = setPropertyValue(_relationType, PropertyIds.RecordRelationshipRelationType); return _relationType; }
            set { _relationType = value; }
        }
        #endregion

        #region ReverseRelationType property
        private TrimProperty<RevRecRelationship> _reverseRelationType;
        /// <summary>
        /// IXVEVO TRIM Type of reverse relationship. 
        /// </summary>
        /// <remarks>
        /// Applies only to the Related Records collection.
        /// </remarks>
        [DataMember(Name = "RecordRelationshipReverseRelationType")]
        [ApiMember(Name = "RecordRelationshipReverseRelationType", DataType = "string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordRelationshipReverseRelationType", typeof(RevRecRelationship))]
        public TrimProperty<RevRecRelationship> ReverseRelationType
        {
            // The published values come from RevRecRelationship, a different enum from
            // RelationType, so the two must not be swapped when mapping.
            get { _reverseRelationType = setPropertyValue(_reverseRelationType, PropertyIds.RecordRelationshipReverseRelationType); return _reverseRelationType; }
            set { _reverseRelationType = value; }
        }
        #endregion

    }
    #endregion
}
