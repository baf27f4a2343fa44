using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region RecordSapComponentRef
    /// <summary>
    /// A reference to a RecordSapComponent object in an IXVEVO TRIM data set. Contains editable
    /// values for: ApplicationVersion, ArchiveDate, ArchiveLinkVersion, CharacterSet,
    /// ComponentId, ContentType, DateModified, and FileName.
    /// <para>Contains read-only values for: Bytes, Extension, StoreId, and StoreUri.</para>
    /// </summary>
    [DataContract]
    public class RecordSapComponentRef : TrimChildObject
    {
        /// <summary>
        /// Reports this reference as a RecordSapComponent so the base class resolves ids for that
        /// object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordSapComponent;

        #region ApplicationVersion property
        /// <summary>
        /// The members without Verb GET here are the ones listed as editable in the class summary;
        /// Bytes, Extension, StoreId and StoreUri carry Verb GET and are read-only.
        /// </summary>
        private TrimStringProperty _applicationVersion;
        /// <summary>
        /// IXVEVO TRIM The revision version of the associated application that modified the file
        ///                             (imported by DataConverter). Only applicable to SAP Link and EAS-PAC
        ///                             customers.
        /// </summary>
        [DataMember(Name = "RecordSapComponentApplicationVersion")]
        [ApiMember(Name = "RecordSapComponentApplicationVersion", DataType = "string", IsRequired = false)]
        public TrimStringProperty ApplicationVersion
        {
            get { _applicationVersion = setPropertyValue(_applicationVersion, PropertyIds.RecordSapComponentApplicationVersion); return _applicationVersion; }
            set { _applicationVersion = value; }
        }
        #endregion

        #region ArchiveDate property
        /// <summary>
        /// ArchiveDate is editable in the metadata even though its value is documented as imported
        /// by DataConverter.
        /// </summary>
        private TrimDateTime _archiveDate;
        /// <summary>
        /// IXVEVO TRIM The date and time that the SAP server archived the file for this component
        ///                             (imported by DataConverter). Only applicable to SAP Link and EAS-PAC
        ///                             customers.
        /// </summary>
        [DataMember(Name = "RecordSapComponentArchiveDate")]
        [ApiMember(Name = "RecordSapComponentArchiveDate", DataType = "object", IsRequired = false)]
        public TrimDateTime ArchiveDate
        {
            get { _archiveDate = setPropertyValue(_archiveDate, PropertyIds.RecordSapComponentArchiveDate); return _archiveDate; }
            set { _archiveDate = value; }
        }
        #endregion

        #region ArchiveLinkVersion property
        private TrimStringProperty _archiveLinkVersion;
        /// <summary>
        /// IXVEVO TRIM The ArchiveLink version that was used to archive the file on the SAP
        ///                             (R/3) server (imported by DataConverter). Only applicable to SAP Link
        ///                             and EAS-PAC customers.
        /// </summary>
        [DataMember(Name = "RecordSapComponentArchiveLinkVersion")]
        [ApiMember(Name = "RecordSapComponentArchiveLinkVersion", DataType = "string", IsRequired = false)]
        public TrimStringProperty ArchiveLinkVersion
        {
            get { _archiveLinkVersion = setPropertyValue(_archiveLinkVersion, PropertyIds.RecordSapComponentArchiveLinkVersion); return _archiveLinkVersion; }
            set { _archiveLinkVersion = value; }
        }
        #endregion

        #region Bytes property
        /// <summary>
        /// Bytes uses long, as on renditions, so that component sizes beyond the int range are
        /// kept.
        /// </summary>
        private TrimProperty<long> _bytes;
        /// <summary>
        /// IXVEVO TRIM The number of bytes in the component. 
        /// <para>
        /// For information about byte allocations, see 'Bytes' in online Help. 
        /// </para>
        /// </summary>
        [DataMember(Name = "RecordSapComponentBytes")]
        [ApiMember(Name = "RecordSapComponentBytes", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> Bytes
        {
            get { _bytes = setPropertyValue(_bytes, PropertyIds.RecordSapComponentBytes); return _bytes; }
            set { _bytes = value; }
        }
        #endregion

        #region CharacterSet property
        private TrimStringProperty _characterSet;
        /// <summary>
        /// IXVEVO TRIM The character set to be used for the electronic component (imported by
        ///                             DataConverter). Only applicable to SAP Link and EAS-PAC customers.
        /// </summary>
        [DataMember(Name = "RecordSapComponentCharacterSet")]
        [ApiMember(Name = "RecordSapComponentCharacterSet", DataType = "string", IsRequired = false)]
        public TrimStringProperty CharacterSet
        {
            get { _characterSet = setPropertyValue(_characterSet, PropertyIds.RecordSapComponentCharacterSet); return _characterSet; }
            set { _characterSet = value; }
        }
        #endregion

        #region ComponentId property
        /// <summary>
        /// No length or format check is applied here, so a ComponentId of any length passes through
        /// unchanged.
        /// </summary>
        private TrimStringProperty _componentId;
        /// <summary>
        /// IXVEVO TRIM The 16-character concatenation of Archive Document Type (4-characters),
        ///                             Archive Document ID (16-characters), and Archive Version Number (2-characters)
        ///                             (imported by DataConverter). Only applicable to SAP Link and EAS-PAC
        ///                             customers.
        /// </summary>
        [DataMember(Name = "RecordSapComponentComponentId")]
        [ApiMember(Name = "RecordSapComponentComponentId", DataType = "string", IsRequired = false)]
        public TrimStringProperty ComponentId
        {
            get { _componentId = setPropertyValue(_componentId, PropertyIds.RecordSapComponentComponentId); return _componentId; }
            set { _componentId = value; }
        }
        #endregion

        #region ContentType property
        /// <summary>
        /// ContentType is stored as a free string with no allowable values attached, unlike the
        /// enum-backed members elsewhere.
        /// </summary>
        private TrimStringProperty _contentType;
        /// <summary>
        /// IXVEVO TRIM The document content type or application type of the file i.e. the document
        ///                             application type defines the settings used to read and edit the document
        ///                             (imported by DataConverter). Only applicable to SAP Link and EAS-PAC
        ///                             customers.
        /// </summary>
        [DataMember(Name = "RecordSapComponentContentType")]
        [ApiMember(Name = "RecordSapComponentContentType", DataType = "string", IsRequired = false)]
        public TrimStringProperty ContentType
        {
            get { _contentType = setPropertyValue(_contentType, PropertyIds.RecordSapComponentContentType); return _contentType; }
            set { _contentType = value; }
        }
        #endregion

        #region DateModified property
        private TrimDateTime _dateModified;
        /// <summary>
        /// IXVEVO TRIM The date and time that the record SAP component was last modified in the IXVEVO
        ///                             TRIM data set. 
        /// </summary>
        [DataMember(Name = "RecordSapComponentDateModified")]
        [ApiMember(Name = "RecordSapComponentDateModified", DataType = "object", IsRequired = false)]
        public TrimDateTime DateModified
        {
            // DateModified is editable on SAP components but read-only on renditions and report
            // bitmaps, so the metadata differs by type for the same name.
            get { _dateModified = setPropertyValue(_dateModified, PropertyIds.RecordSapComponentDateModified); return _dateModified; }
            set { _dateModified = value; }
        }
        #endregion

        #region Extension property
        private TrimStringProperty _extension;
        /// <summary>
        /// IXVEVO TRIM The file extension of the component. 
        /// </summary>
        [DataMember(Name = "RecordSapComponentExtension")]
        [ApiMember(Name = "RecordSapComponentExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Extension
        {
            get { _extension = setPropertyValue(_extension, PropertyIds.RecordSapComponentExtension); return _extension; }
            set { _extension = value; }
        }
        #endregion

        #region FileName property
        private TrimStringProperty _fileName;
        /// <summary>
        /// IXVEVO TRIM The filename of the component (imported by DataConverter). Only applicable
        ///                             to SAP Link and EAS-PAC customers.
        /// </summary>
        [DataMember(Name = "RecordSapComponentFileName")]
        [ApiMember(Name = "RecordSapComponentFileName", DataType = "string", IsRequired = false)]
        public TrimStringProperty FileName
        {
            get { _fileName = setPropertyValue(_fileName, PropertyIds.RecordSapComponentFileName); return _fileName; }
            set { _fileName = value; }
        }
        #endregion

        #region StoreId property
        private TrimStringProperty _storeId;
        /// <summary>
        /// IXVEVO TRIM A unique identifier for a file in an external document store.
        /// </summary>
        [DataMember(Name = "RecordSapComponentStoreId")]
        [ApiMember(Name = "RecordSapComponentStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty StoreId
        {
            get { _storeId = setPropertyValue(_storeId, PropertyIds.RecordSapComponentStoreId); return _storeId; }
            set { _storeId = value; }
        }
        #endregion

        #region StoreUri property
        /// <summary>
        /// StoreUri is a TrimStringObject rather than a plain string property, so it is mapped like
        /// the other object references.
        /// </summary>
        private TrimStringObject _storeUri;
        /// <summary>
        /// IXVEVO TRIM The absolute URI of the location where the component is stored on the SAP
        ///                             server i.e. FileUrl (imported by DataConverter).
        ///                             <para>
        ///                             Only applicable to SAP Link and EAS-PAC customers.
        ///                             </para>
        ///                             
        /// </summary>
        [DataMember(Name = "RecordSapComponentStoreUri")]
        [ApiMember(Name = "RecordSapComponentStoreUri", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject StoreUri
        {
            get { _storeUri = setPropertyValue(_storeUri, PropertyIds.RecordSapComponentStoreUri); return _storeUri; }
            set { _storeUri = value; }
        }
        #endregion
    }
    #endregion 
}
