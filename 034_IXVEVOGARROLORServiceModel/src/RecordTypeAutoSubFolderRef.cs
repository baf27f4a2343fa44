using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel 
{
    /// <summary>
    /// DTO TRIM->Rest for Admin Records Record Type's Auto-SubfolderRecord Types 
    /// (RecordTypeAutoSubFolder object property page, is found in the client as a sub-object only,no main pane object)
    /// </summary>
    [DataContract]
    public class RecordTypeAutoSubFolderRef : TrimChildObject
    {
        #region  Properties
        /// <summary>
        /// This class derives from TrimChildObject rather than TrimMainObjectRef, so an instance
        /// only appears inside its Record Type. SequenceNumber gives its place in that list.
        /// </summary>
        private TrimProperty<int> _sequenceNumber;
        /// <summary>
        /// (int) The sequenceNumber of the item in the list of record types that may be created as subfolders.
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderSequenceNumber")]
        [ApiMember(DataType = "integer", IsRequired = false, Name = "RecordTypeAutoSubFolderSequenceNumber")]
        public TrimProperty<int> SequenceNumber
        {
            get
            {
                // Same pattern as the main objects: each read reassigns the field from
                // setPropertyValue with this property's PropertyIds member.
                _sequenceNumber = setPropertyValue(_sequenceNumber, PropertyIds.RecordTypeAutoSubFolderSequenceNumber);
                return _sequenceNumber;
            }
            set
            {
                _sequenceNumber = value;
            }
        }

        private TrimStringObject _subClassification;
        /// <summary>
        /// (tsID) the ID of the subclassification from which security may be derived. 
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderSubClassification")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RecordTypeAutoSubFolderSubClassification")]
        public TrimStringObject SubClassification
        {
            get
            {
                _subClassification = setPropertyValue(_subClassification, PropertyIds.RecordTypeAutoSubFolderSubClassification);
                return _subClassification;
            }
            set
            {
                _subClassification = value;
            }
        }

        private TrimStringObject _subRecordType;
        /// <summary>
        /// (tsID) the ID of the record type that is to be created as a subfolder.
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderSubRecordType")]
        [ApiMember(DataType = "string", IsRequired = true, Name = "RecordTypeAutoSubFolderSubRecordType")]
        public TrimStringObject SubRecordType
        {
            get
            {
                _subRecordType = setPropertyValue(_subRecordType, PropertyIds.RecordTypeAutoSubFolderSubRecordType);
                return _subRecordType;
            }
            set
            {
                _subRecordType = value;
            }
        }

        /// <summary>
        /// SubSchedule only takes effect when the Sub-Folder Schedule scheme is Different From
        /// Parent. Under any other scheme a value sent here is not enabled.
        /// </summary>
        private TrimStringObject _subSchedule;
        /// <summary>
        /// (tsID) the ID of an disposition schedule from which the disposition schedule of the new subfolder record is to be derived. This property
        /// is enabled only when the Sub-Folder Schedule scheme is Different From Parent.
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderSubSchedule")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RecordTypeAutoSubFolderSubSchedule")]
        public TrimStringObject SubSchedule
        {
            get
            {
                _subSchedule = setPropertyValue(_subSchedule, PropertyIds.RecordTypeAutoSubFolderSubSchedule);
                return _subSchedule;
            }
            set
            {
                _subSchedule = value;
            }
        }

        /// <summary>
        /// Title may come back as ReadOnly for a caller without enough access to the record type.
        /// Echoing that value back on a write is not valid.
        /// </summary>
        private TrimStringProperty _title;
        /// <summary>
        /// (tsString) the title of records of the creation subfolder record type. If you do not have sufficient access to see or use the record type, you 
        /// have received the value ReadOnly for this property (and this value is not valid when you specify the value of the property).
        /// </summary>
        [DataMember(Name = "RecordTypeAutoSubFolderTitle")]
        [ApiMember(DataType = "string", IsRequired = true, Name = "RecordTypeAutoSubFolderTitle")]
        public TrimStringProperty Title
        {
            get
            {
                _title = setPropertyValue(_title, PropertyIds.RecordTypeAutoSubFolderTitle);
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        #endregion

        /// <summary>
        /// This must name RecordTypeAutoSubFolder so the base child type resolves these PropertyIds
        /// against the right object kind.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.RecordTypeAutoSubFolder;
        }
    }
}
