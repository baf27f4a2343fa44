/*
 * Describes a Revision as a serializable reference object. Each public property wraps one value
 * bound to a PropertyIds entry and appears on the wire under a name prefixed with Revision.
 * Getters pass their backing field and that entry to the inherited setPropertyValue and keep the
 * returned value before handing it out. Setters only store what they are given. The getTrimType
 * override ties the reference to BaseObjectTypes.Revision.
 */
using ServiceStack;
using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only DataMember-marked properties are serialized under this data contract, so the private
    /// backing fields never appear in output directly.
    /// </summary>
    [DataContract]
    public class RevisionRef : TrimMainObjectRef
    {
        #region Properties

        /// <summary>
        /// Bytes is the only TrimProperty&lt;long&gt; here, so a size above int.MaxValue
        /// (2,147,483,647 bytes) still fits. The metadata still calls it integer, the same DataType
        /// used for the int-valued NbrPages and RevisionNumber.
        /// </summary>
        private TrimProperty<long> _bytes;
        /// <summary>
        /// The size of this Revision in bytes.
        /// </summary>
        [DataMember(Name = "RevisionBytes")]
        [ApiMember(DataType = "integer", IsRequired = false, Verb = "GET", Name = "RevisionBytes")]
        public TrimProperty<long> Bytes
        {
            // Reading Bytes replaces _bytes with the setPropertyValue result for RevisionBytes.
            // Without the assignment back, whatever that call returns would not be kept for
            // serialization or for later reads.
            get
            {
                _bytes = setPropertyValue(_bytes, PropertyIds.RevisionBytes);
                return _bytes;
            }
            // A value assigned here is kept as it is until the next get runs it through
            // setPropertyValue.
            set
            {
                _bytes = value;
            }
        }
        /// <summary>
        /// CheckedInBy is an object reference rather than plain text, so it uses TrimStringObject
        /// like EStore and Record. Text values such as Description, DocumentType, Extension and
        /// MimeType use TrimStringProperty.
        /// </summary>
        private TrimStringObject _checkedInBy;
        /// <summary>
        /// The name of the user who checked in this revision.
        /// </summary>
        [DataMember(Name = "RevisionCheckedInBy")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RevisionCheckedInBy")]
        public TrimStringObject CheckedInBy
        {
            get
            {
                _checkedInBy = setPropertyValue(_checkedInBy, PropertyIds.RevisionCheckedInBy);
                return _checkedInBy;
            }
            set
            {
                _checkedInBy = value;
            }
        }
        /// <summary>
        /// CheckedInOn and DateModified are TrimDateTime values, documented as object rather than
        /// string.
        /// </summary>
        private TrimDateTime _checkedInOn;
        /// <summary>
        /// The date on which this revision was checked in.
        /// </summary>
        [DataMember(Name = "RevisionCheckedInOn")]
        [ApiMember(DataType = "object", IsRequired = false, Verb = "GET", Name = "RevisionCheckedInOn")]
        public TrimDateTime CheckedInOn
        {
            get
            {
                _checkedInOn = setPropertyValue(_checkedInOn, PropertyIds.RevisionCheckedInOn);
                return _checkedInOn;
            }
            set
            {
                _checkedInOn = value;
            }
        }
        private TrimDateTime _dateModified;
        /// <summary>
        /// The date on which this revision was last modified.
        /// </summary>
        [DataMember(Name = "RevisionDateModified")]
        [ApiMember(DataType = "object", IsRequired = false, Verb = "GET", Name = "RevisionDateModified")]
        public TrimDateTime DateModified
        {
            get
            {
                _dateModified = setPropertyValue(_dateModified, PropertyIds.RevisionDateModified);
                return _dateModified;
            }
            set
            {
                _dateModified = value;
            }
        }
        private TrimStringProperty _description;
        /// <summary>
        /// A text that describes this revision.
        /// </summary>
        [DataMember(Name = "RevisionDescription")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RevisionDescription")]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue(_description, PropertyIds.RevisionDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        private TrimStringProperty _documentType;
        /// <summary>
        /// The document type of TRIM-stored file.
        /// </summary>
        [DataMember(Name = "RevisionDocumentType")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RevisionDocumentType")]
        public TrimStringProperty DocumentType
        {
            get
            {
                _documentType = setPropertyValue(_documentType, PropertyIds.RevisionDocumentType);
                return _documentType;
            }
            set
            {
                _documentType = value;
            }
        }
        /// <summary>
        /// EStore and EStoreId are separate properties with separate PropertyIds entries. EStore
        /// holds a reference as a TrimStringObject, while EStoreId holds text as a
        /// TrimStringProperty. Setting one does nothing to the other within this class.
        /// </summary>
        private TrimStringObject _eStore;
        /// <summary>
        /// Reference to the eStore for this revision.
        /// </summary>
        [DataMember(Name = "RevisionEStore")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RevisionEStore")]
        public TrimStringObject EStore
        {
            get
            {
                _eStore = setPropertyValue(_eStore, PropertyIds.RevisionEStore);
                return _eStore;
            }
            set
            {
                _eStore = value;
            }
        }
        private TrimStringProperty _eStoreId;
        [DataMember(Name = "RevisionEStoreId")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RevisionEStoreId")]
        public TrimStringProperty EStoreId
        {
            get
            {
                _eStoreId = setPropertyValue(_eStoreId, PropertyIds.RevisionEStoreId);
                return _eStoreId;
            }
            set
            {
                _eStoreId = value;
            }
        }
        private TrimStringProperty _extension;
        /// <summary>
        /// The file extension associated with this revision.
        /// </summary>
        [DataMember(Name = "RevisionExtension")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RevisionExtension")]
        public TrimStringProperty Extension
        {
            get
            {
                _extension = setPropertyValue(_extension, PropertyIds.RevisionExtension);
                return _extension;
            }
            set
            {
                _extension = value;
            }
        }
        private TrimStringProperty _mimeType;
        /// <summary>
        /// The MIME type of this revision's source file.
        /// </summary>
        [DataMember(Name = "RevisionMimeType")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RevisionMimeType")]
        public TrimStringProperty MimeType
        {
            get
            {
                _mimeType = setPropertyValue(_mimeType, PropertyIds.RevisionMimeType);
                return _mimeType;
            }
            set
            {
                _mimeType = value;
            }
        }
        private TrimProperty<int> _nbrPages;
        /// <summary>
        /// The number of pages the source content for this revision has.
        /// </summary>
        [DataMember(Name = "RevisionNbrPages")]
        [ApiMember(DataType = "integer", IsRequired = false, Verb = "GET", Name = "RevisionNbrPages")]
        public TrimProperty<int> NbrPages
        {
            get
            {
                _nbrPages = setPropertyValue(_nbrPages, PropertyIds.RevisionNbrPages);
                return _nbrPages;
            }
            set
            {
                _nbrPages = value;
            }
        }
        /// <summary>
        /// PreservationNotes and Preserve are the only properties here whose ApiMember has no Verb;
        /// every other property in the class is marked GET.
        /// </summary>
        private TrimStringProperty _preservationNotes;
        [DataMember(Name = "RevisionPreservationNotes")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "RevisionPreservationNotes")]
        public TrimStringProperty PreservationNotes
        {
            get
            {
                _preservationNotes = setPropertyValue(_preservationNotes, PropertyIds.RevisionPreservationNotes);
                return _preservationNotes;
            }
            set
            {
                _preservationNotes = value;
            }
        }
        /// <summary>
        /// Preserve is a TrimProperty&lt;bool&gt;, documented as boolean like Viewable.
        /// </summary>
        private TrimProperty<bool> _preserve;
        /// <summary>
        /// Flags this revision for preservation.
        /// </summary>
        [DataMember(Name = "RevisionPreserve")]
        [ApiMember(DataType = "boolean", IsRequired = false, Name = "RevisionPreserve")]
        public TrimProperty<bool> Preserve
        {
            get
            {
                _preserve = setPropertyValue(_preserve, PropertyIds.RevisionPreserve);
                return _preserve;
            }
            set
            {
                _preserve = value;
            }
        }
        private TrimStringObject _record;
        /// <summary>
        /// The Record owning this revision.
        /// </summary>
        [DataMember(Name = "RevisionRecord")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "RevisionRecord")]
        public TrimStringObject Record
        {
            get
            {
                _record = setPropertyValue(_record, PropertyIds.RevisionRecord);
                return _record;
            }
            set
            {
                _record = value;
            }
        }
        /// <summary>
        /// The wire name RevisionRevisionNumber repeats the prefix because the pattern is class
        /// prefix plus property name. Renaming the C# property leaves the key unchanged, but
        /// changing the DataMember Name changes the key used in serialized payloads.
        /// </summary>
        private TrimProperty<int> _revisionNumber;
        /// <summary>
        /// The revision number of the Revision.
        /// </summary>
        [DataMember(Name = "RevisionRevisionNumber")]
        [ApiMember(DataType = "integer", IsRequired = false, Verb = "GET", Name = "RevisionRevisionNumber")]
        public TrimProperty<int> RevisionNumber
        {
            get
            {
                _revisionNumber = setPropertyValue(_revisionNumber, PropertyIds.RevisionRevisionNumber);
                return _revisionNumber;
            }
            set
            {
                _revisionNumber = value;
            }
        }
        /// <summary>
        /// Viewable has a GET Verb in its metadata, but in this class it still has a public setter
        /// that assigns the field directly.
        /// </summary>
        private TrimProperty<bool> _viewable;
        /// <summary>
        /// True if the current user has Sufficient View Access to see this Revision, otherwise False.
        /// </summary>
        [DataMember(Name = "RevisionViewable")]
        [ApiMember(DataType = "boolean", IsRequired = false, Verb = "GET", Name = "RevisionViewable")]
        public TrimProperty<bool> Viewable
        {
            // Like every getter here, this one calls setPropertyValue on each read, not only the
            // first, so the field is reassigned every time Viewable is read.
            get
            {
                _viewable = setPropertyValue(_viewable, PropertyIds.RevisionViewable);
                return _viewable;
            }
            set
            {
                _viewable = value;
            }
        }
        #endregion

        /// <summary>
        /// Get the trim type ID associated with this reference
        /// </summary>
        protected override BaseObjectTypes getTrimType()
            => BaseObjectTypes.Revision;
    }
}
