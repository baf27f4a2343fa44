/*
 * Defines the body of a POST to /Revision as a ServiceStack data contract, and declares
 * RevisionsResponse as its reply type. It carries a revision's field values plus an optional
 * TransferRevisionStorageInPlace action. Each general property's getter sends its backing field
 * and a Revision* PropertyIds key through the inherited setPropertyValue, keeps the result and
 * returns it; setters only store the value. HasValidHtml and Html at the end follow the same
 * getter shape but pass literal string keys, and they have no ApiMember metadata. getTrimType
 * binds the class to BaseObjectTypes.Revision.
 */
using System.Linq;

using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Update a Revision object.
    /// </summary>
    [DataContract]
    [Route("/Revision", "POST"), ApiAttribute("Update a Revision object.", BodyParameter = 0)]
    public class Revision : TrimMainObject, IReturn<RevisionsResponse>
    {                // POST

        #region MemberFunctions
        /// <summary>
        /// Pins the object kind to BaseObjectTypes.Revision, matching the Revision* PropertyIds
        /// keys the getters pass.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Revision; }
        #endregion

        #region MemberVariables
        /// <summary>
        /// Bytes is the only long field, while NbrPages and RevisionNumber are int. The wider type
        /// lets sizes above int.MaxValue (2,147,483,647) be held without overflow.
        /// </summary>
        private TrimProperty<long> _bytes;
        private LocationRef _checkedInBy;
        private TrimDateTime _checkedInOn;
        private TrimDateTime _dateModified;
        private TrimStringProperty _description;
        private TrimStringProperty _documentType;
        private ElectronicStoreRef _eStore;
        private TrimStringProperty _eStoreId;
        private TrimStringProperty _extension;
        private TrimStringProperty _mimeType;
        private TrimProperty<int> _nbrPages;
        private TrimStringProperty _preservationNotes;
        private TrimProperty<bool> _preserve;
        private RecordRef _record;
        private TrimProperty<int> _revisionNumber;
        private TrimProperty<bool> _viewable;

        //  main actions
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name = "TransferRevisionStorageInPlace", DataType = "object", IsRequired = false, Verb = "POST", Description = "Transfers the electronic document attached to this revision from its current storage location to a new electronic store at the specified location")]
        [MainActionRoute]
        public TransferRevisionStorageInPlace TransferRevisionStorageInPlace { get; set; }
        #endregion

        #region Properties - General
        /// <summary>
        /// The metadata calls this "integer" even though it is a long. The field width, not the
        /// documented DataType, decides the range the property can carry.
        /// </summary>
        [DataMember(Name = "RevisionBytes")]
        [ApiMemberAttribute(Name = "RevisionBytes", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> Bytes
        {
            get
            {
                // Reassigning the field with setPropertyValue's result means the next read starts
                // from that result, not from whatever a setter last stored.
                _bytes = setPropertyValue<TrimProperty<long>>(_bytes, PropertyIds.RevisionBytes);
                return _bytes;
            }
            // The setter performs no lookup and only stores the value, which is how a deserialized
            // body fills the field.
            set
            {
                _bytes = value;
            }
        }

        [DataMember(Name = "RevisionCheckedInBy")]
        [ApiMemberAttribute(Name = "RevisionCheckedInBy", DataType = "object", IsRequired = false, Verb = "GET")]
        public LocationRef CheckedInBy
        {
            get
            {
                _checkedInBy = setPropertyValue<LocationRef>(_checkedInBy, PropertyIds.RevisionCheckedInBy);
                return _checkedInBy;
            }
            set
            {
                _checkedInBy = value;
            }
        }

        [DataMember(Name = "RevisionCheckedInOn")]
        [ApiMemberAttribute(Name = "RevisionCheckedInOn", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime CheckedInOn
        {
            get
            {
                _checkedInOn = setPropertyValue<TrimDateTime>(_checkedInOn, PropertyIds.RevisionCheckedInOn);
                return _checkedInOn;
            }
            set
            {
                _checkedInOn = value;
            }
        }

        [DataMember(Name = "RevisionDateModified")]
        [ApiMemberAttribute(Name = "RevisionDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateModified
        {
            get
            {
                _dateModified = setPropertyValue<TrimDateTime>(_dateModified, PropertyIds.RevisionDateModified);
                return _dateModified;
            }
            set
            {
                _dateModified = value;
            }
        }

        [DataMember(Name = "RevisionDescription")]
        [ApiMemberAttribute(Name = "RevisionDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get
            {
                _description = setPropertyValue<TrimStringProperty>(_description, PropertyIds.RevisionDescription);
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        [DataMember(Name = "RevisionDocumentType")]
        [ApiMemberAttribute(Name = "RevisionDocumentType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocumentType
        {
            get
            {
                _documentType = setPropertyValue<TrimStringProperty>(_documentType, PropertyIds.RevisionDocumentType);
                return _documentType;
            }
            set
            {
                _documentType = value;
            }
        }

        /// <summary>
        /// EStore is a reference object and EStoreId is a separate string. Each has its own key,
        /// and setting one leaves the other unchanged.
        /// </summary>
        [DataMember(Name = "RevisionEStore")]
        [ApiMemberAttribute(Name = "RevisionEStore", DataType = "object", IsRequired = false, Verb = "GET")]
        public ElectronicStoreRef EStore
        {
            get
            {
                _eStore = setPropertyValue<ElectronicStoreRef>(_eStore, PropertyIds.RevisionEStore);
                return _eStore;
            }
            set
            {
                _eStore = value;
            }
        }

        [DataMember(Name = "RevisionEStoreId")]
        [ApiMemberAttribute(Name = "RevisionEStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty EStoreId
        {
            get
            {
                _eStoreId = setPropertyValue<TrimStringProperty>(_eStoreId, PropertyIds.RevisionEStoreId);
                return _eStoreId;
            }
            set
            {
                _eStoreId = value;
            }
        }

        [DataMember(Name = "RevisionExtension")]
        [ApiMemberAttribute(Name = "RevisionExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Extension
        {
            get
            {
                _extension = setPropertyValue<TrimStringProperty>(_extension, PropertyIds.RevisionExtension);
                return _extension;
            }
            set
            {
                _extension = value;
            }
        }

        /// <summary>
        /// Extension, MimeType and DocumentType are three independent strings. None is computed
        /// from another here.
        /// </summary>
        [DataMember(Name = "RevisionMimeType")]
        [ApiMemberAttribute(Name = "RevisionMimeType", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty MimeType
        {
            get
            {
                _mimeType = setPropertyValue<TrimStringProperty>(_mimeType, PropertyIds.RevisionMimeType);
                return _mimeType;
            }
            set
            {
                _mimeType = value;
            }
        }

        [DataMember(Name = "RevisionNbrPages")]
        [ApiMemberAttribute(Name = "RevisionNbrPages", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> NbrPages
        {
            get
            {
                _nbrPages = setPropertyValue<TrimProperty<int>>(_nbrPages, PropertyIds.RevisionNbrPages);
                return _nbrPages;
            }
            set
            {
                _nbrPages = value;
            }
        }

        /// <summary>
        /// PreservationNotes and Preserve are the only general members here with no Verb in their
        /// ApiMember attribute; every other one is tagged Verb = "GET".
        /// </summary>
        [DataMember(Name = "RevisionPreservationNotes")]
        [ApiMemberAttribute(Name = "RevisionPreservationNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty PreservationNotes
        {
            get
            {
                _preservationNotes = setPropertyValue<TrimStringProperty>(_preservationNotes, PropertyIds.RevisionPreservationNotes);
                return _preservationNotes;
            }
            set
            {
                _preservationNotes = value;
            }
        }

        [DataMember(Name = "RevisionPreserve")]
        [ApiMemberAttribute(Name = "RevisionPreserve", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> Preserve
        {
            get
            {
                _preserve = setPropertyValue<TrimProperty<bool>>(_preserve, PropertyIds.RevisionPreserve);
                return _preserve;
            }
            set
            {
                _preserve = value;
            }
        }

        [DataMember(Name = "RevisionRecord")]
        [ApiMemberAttribute(Name = "RevisionRecord", DataType = "object", IsRequired = false, Verb = "GET")]
        public RecordRef Record
        {
            get
            {
                _record = setPropertyValue<RecordRef>(_record, PropertyIds.RevisionRecord);
                return _record;
            }
            set
            {
                _record = value;
            }
        }

        /// <summary>
        /// The wire name repeats the word, RevisionRevisionNumber, because every general member
        /// here gets the Revision prefix, including one already named RevisionNumber.
        /// </summary>
        [DataMember(Name = "RevisionRevisionNumber")]
        [ApiMemberAttribute(Name = "RevisionRevisionNumber", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> RevisionNumber
        {
            get
            {
                _revisionNumber = setPropertyValue<TrimProperty<int>>(_revisionNumber, PropertyIds.RevisionRevisionNumber);
                return _revisionNumber;
            }
            set
            {
                _revisionNumber = value;
            }
        }

        [DataMember(Name = "RevisionViewable")]
        [ApiMemberAttribute(Name = "RevisionViewable", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> Viewable
        {
            get
            {
                _viewable = setPropertyValue<TrimProperty<bool>>(_viewable, PropertyIds.RevisionViewable);
                return _viewable;
            }
            set
            {
                _viewable = value;
            }
        }

        /// <summary>
        /// This field is declared beside its property rather than with the other backing fields,
        /// but it is used the same way.
        /// </summary>
        private BooleanWithReason _hasValidHtml;

		/// <summary>
		/// No ApiMember attribute is attached, so this member is serialized under HasValidHtml with
		/// no API metadata description.
		/// </summary>
		[DataMember(Name = "HasValidHtml")]
        public BooleanWithReason HasValidHtml
        {
			get
            {
				// The key is the literal "HasValidHtml" rather than a PropertyIds member, so a
				// misspelling here would compile without error.
				_hasValidHtml = setPropertyValue<BooleanWithReason>(_hasValidHtml, "HasValidHtml");
				return _hasValidHtml;
			}
			set
            {
				_hasValidHtml = value;
			}
		}

        /// <summary>
        /// This backing field is a plain string, unlike the TrimStringProperty wrappers used by the
        /// other text members.
        /// </summary>
        private string _html;

		[DataMember(Name = "Html")]
        public string Html
        {
			get
            {
				// This uses the same fetch-and-cache shape as the other getters, with the literal
				// key "Html" and a plain string type parameter.
				_html = setPropertyValue<string>(_html, "Html");
				return _html;
			}
			set
            {
				// As with every setter here, the value is stored directly and is only passed
				// through setPropertyValue on the next read.
				_html = value;
			}
		}
        #endregion
    }
}
