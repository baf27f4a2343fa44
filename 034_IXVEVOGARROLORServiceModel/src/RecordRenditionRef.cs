using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region RecordRenditionRef
    /// <summary>
    /// A reference to a RecordRendition object in an IXVEVO TRIM data set. Contains editable
    /// values for: Description, TypeOfRendition, ConfidenceLevel, MimeType, NbrPages, Notes, and
    /// PageNumber. 
    /// <para>Contains read-only values for: AddedOn, Bytes, CheckedInBy, CheckedInOn, DateModified, EStore, EStoreId, and Extension. </para>
    /// 
    /// </summary>
    [DataContract]
    public class RecordRenditionRef : TrimChildObject
    {
        /// <summary>
        /// Reports this reference as a RecordRendition; every PropertyIds value used below belongs
        /// to that object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordRendition;

        #region AddedOn property
        private TrimDateTime _addedOn;
        /// <summary>
        /// IXVEVO TRIM The date and time that the rendition was added to the specified record
        ///                             in the IXVEVO TRIM data set. 
        /// </summary>
        [DataMember(Name = "RecordRenditionAddedOn")]
        [ApiMember(Name = "RecordRenditionAddedOn", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime AddedOn
        {
            // The date is held as TrimDateTime and documented with data type object, not string,
            // because it travels as a structured value.
            get { _addedOn = setPropertyValue(_addedOn, PropertyIds.RecordRenditionAddedOn); return _addedOn; }
            set { _addedOn = value; }
        }
        #endregion

        #region Bytes property
        private TrimProperty<long> _bytes;
        /// <summary>
        /// IXVEVO TRIM The number of bytes in the rendition. 
        /// <para>
        /// For information about byte allocations, see 'Bytes' in online Help. 
        /// </para>
        /// </summary>
        [DataMember(Name = "RecordRenditionBytes")]
        [ApiMember(Name = "RecordRenditionBytes", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> Bytes
        {
            // Bytes uses long so that renditions larger than the int range, above about 2.1
            // billion bytes, still fit.
            get { _bytes = setPropertyValue(_bytes, PropertyIds.RecordRenditionBytes); return _bytes; }
            set { _bytes = value; }
        }
        #endregion

        #region CheckedInBy property
        private TrimStringObject _checkedInBy;
        /// <summary>
        /// IXVEVO TRIM IXVEVO TRIM Unique numeric ID + Name of the IXVEVO TRIM user account of the person that checked-in this rendition.
        /// </summary>
        [DataMember(Name = "RecordRenditionCheckedInBy")]
        [ApiMember(Name = "RecordRenditionCheckedInBy", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject CheckedInBy
        {
            get { _checkedInBy = setPropertyValue(_checkedInBy, PropertyIds.RecordRenditionCheckedInBy); return _checkedInBy; }
            set { _checkedInBy = value; }
        }
        #endregion

        #region CheckedInOn property
        private TrimDateTime _checkedInOn;
        /// <summary>
        /// IXVEVO TRIM The date and time that the rendition was checked into the IXVEVO TRIM data set
        /// </summary>
        [DataMember(Name = "RecordRenditionCheckedInOn")]
        [ApiMember(Name = "RecordRenditionCheckedInOn", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime CheckedInOn
        {
            get { _checkedInOn = setPropertyValue(_checkedInOn, PropertyIds.RecordRenditionCheckedInOn); return _checkedInOn; }
            set { _checkedInOn = value; }
        }
        #endregion

        #region ConfidenceLevel property
        /// <summary>
        /// Confidence level carries no Verb GET in its metadata, matching its listing among the
        /// editable values in the class summary.
        /// </summary>
        private TrimProperty<int> _confidenceLevel;
        /// <summary>
        /// IXVEVO TRIM Confidence level for the quality of an indexing rendition.
        /// </summary>
        /// <remarks>
        /// The scale for measuring confidence is 0 to 100 with 75 and above considered to
        /// be of high quality.
        /// </remarks>
        [DataMember(Name = "RecordRenditionConfidenceLevel")]
        [ApiMember(Name = "RecordRenditionConfidenceLevel", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> ConfidenceLevel
        {
            // Nothing here clamps the value, so a figure outside the documented 0 to 100 scale is
            // passed on unchanged.
            get { _confidenceLevel = setPropertyValue(_confidenceLevel, PropertyIds.RecordRenditionConfidenceLevel); return _confidenceLevel; }
            set { _confidenceLevel = value; }
        }
        #endregion

        #region DateModified property
        private TrimDateTime _dateModified;
        /// <summary>
        /// IXVEVO TRIM The date and time that the rendition was last modified in the IXVEVO TRIM
        ///                             data set. 
        /// </summary>
        [DataMember(Name = "RecordRenditionDateModified")]
        [ApiMember(Name = "RecordRenditionDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateModified
        {
            get { _dateModified = setPropertyValue(_dateModified, PropertyIds.RecordRenditionDateModified); return _dateModified; }
            set { _dateModified = value; }
        }
        #endregion

        #region Description property
        /// <summary>
        /// Description, MimeType, NbrPages, Notes, PageNumber and TypeOfRendition omit Verb GET,
        /// which is how the metadata marks them as editable.
        /// </summary>
        private TrimStringProperty _description;
        /// <summary>
        /// IXVEVO TRIM Descriptive label of the rendition.
        /// </summary>
        [DataMember(Name = "RecordRenditionDescription")]
        [ApiMember(Name = "RecordRenditionDescription", DataType = "string", IsRequired = false)]
        public TrimStringProperty Description
        {
            get { _description = setPropertyValue(_description, PropertyIds.RecordRenditionDescription); return _description; }
            set { _description = value; }
        }
        #endregion

        #region EStore property
        private TrimStringObject _eStore;
        /// <summary>
        ///  IXVEVO TRIM
        ///  IXVEVO TRIM Unique
        ///  numeric ID + Name of the electronic store (EStore) where the rendition
        /// is stored.
        /// </summary>
        [DataMember(Name = "RecordRenditionEStore")]
        [ApiMember(Name = "RecordRenditionEStore", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject EStore
        {
            // EStore is a TrimStringObject because its value combines a numeric id and a name.
            get { _eStore = setPropertyValue(_eStore, PropertyIds.RecordRenditionEStore); return _eStore; }
            set { _eStore = value; }
        }
        #endregion

        #region EStoreId property
        private TrimStringProperty _eStoreId;
        /// <summary>
        /// IXVEVO TRIM A unique identifier for a rendition in an electronic document store.
        /// </summary>
        [DataMember(Name = "RecordRenditionEStoreId")]
        [ApiMember(Name = "RecordRenditionEStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty EStoreId
        {
            get { _eStoreId = setPropertyValue(_eStoreId, PropertyIds.RecordRenditionEStoreId); return _eStoreId; }
            set { _eStoreId = value; }
        }
        #endregion

        #region Extension property
        private TrimStringProperty _extension;
        /// <summary>
        /// IXVEVO TRIM The file extension of the rendition. 
        /// </summary>
        [DataMember(Name = "RecordRenditionExtension")]
        [ApiMember(Name = "RecordRenditionExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Extension
        {
            get { _extension = setPropertyValue(_extension, PropertyIds.RecordRenditionExtension); return _extension; }
            set { _extension = value; }
        }
        #endregion

        #region MimeType property
        /// <summary>
        /// No check here confirms that the string is a valid MIME type; the rule in the
        /// documentation is left to whatever consumes the value.
        /// </summary>
        private TrimStringProperty _mimeType;
        /// <summary>
        /// IXVEVO TRIM The IXVEVO TRIM MimeType is set to the standard format which is based on the document format associated with the record. This must be a valid MIME type.
        /// </summary>
        [DataMember(Name = "RecordRenditionMimeType")]
        [ApiMember(Name = "RecordRenditionMimeType", DataType = "string", IsRequired = false)]
        public TrimStringProperty MimeType
        {
            get { _mimeType = setPropertyValue(_mimeType, PropertyIds.RecordRenditionMimeType); return _mimeType; }
            set { _mimeType = value; }
        }
        #endregion

        #region NbrPages property
        private TrimProperty<int> _nbrPages;
        /// <summary>
        /// IXVEVO TRIM Number of pages in the rendition. 
        /// </summary>
        [DataMember(Name = "RecordRenditionNbrPages")]
        [ApiMember(Name = "RecordRenditionNbrPages", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> NbrPages
        {
            get { _nbrPages = setPropertyValue(_nbrPages, PropertyIds.RecordRenditionNbrPages); return _nbrPages; }
            set { _nbrPages = value; }
        }
        #endregion

        #region Notes property
        private TrimStringProperty _notes;
        /// <summary>
        /// IXVEVO TRIM Notes attached to the rendition. 
        /// </summary>
        [DataMember(Name = "RecordRenditionNotes")]
        [ApiMember(Name = "RecordRenditionNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get { _notes = setPropertyValue(_notes, PropertyIds.RecordRenditionNotes); return _notes; }
            set { _notes = value; }
        }
        #endregion

        #region PageNumber property
        private TrimProperty<int> _pageNumber;
        /// <summary>
        /// IXVEVO TRIM Page number of the text that was indexed for this rendition. 
        /// </summary>
        [DataMember(Name = "RecordRenditionPageNumber")]
        [ApiMember(Name = "RecordRenditionPageNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> PageNumber
        {
            get { _pageNumber = setPropertyValue(_pageNumber, PropertyIds.RecordRenditionPageNumber); return _pageNumber; }
            set { _pageNumber = value; }
        }
        #endregion

        #region TypeOfRendition property
        /// <summary>
        /// The enum type given to ApiAllowableValues must stay the same as the generic argument of
        /// TrimProperty, or the published values will not match what deserializes.
        /// </summary>
        private TrimProperty<RenditionType> _typeOfRendition;
        /// <summary>
        /// IXVEVO TRIM Type of rendition. 
        /// </summary>
        [DataMember(Name = "RecordRenditionTypeOfRendition")]
        [ApiMember(Name = "RecordRenditionTypeOfRendition", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("RecordRenditionTypeOfRendition", typeof(RenditionType))]
        public TrimProperty<RenditionType> TypeOfRendition
        {
            get { _typeOfRendition = setPropertyValue(_typeOfRendition, PropertyIds.RecordRenditionTypeOfRendition); return _typeOfRendition; }
            set { _typeOfRendition = value; }
        }
        #endregion
    }
    #endregion
}
