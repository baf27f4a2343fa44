using System.Runtime.Serialization;
using ServiceStack;

// resharper disable InconsistentNaming

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Request model for updating a stored rendition of a record over POST /RecordRendition. The
    /// wrapped properties follow the lazy PropertyIds pattern. The plain-typed members near the end
    /// are looked up by string key instead.
    /// </summary>
    [Api("Update a RecordRendition object.", BodyParameter = GenerateBodyParameter.Always)]
    [Route("/RecordRendition", "POST" )]
    [DataContract]
    public class RecordRendition : TrimChildObject
    {
        /// <summary>
        /// Get the TrimType for this type TrimObject
        /// </summary>
        /// <returns>BaseObjectTypes </returns>
        protected override BaseObjectTypes getTrimType()
        {
            // Tags this model as a record rendition for the base class.
            return BaseObjectTypes.RecordRendition;
        }

        private TrimDateTime _addedOn;
        /// <summary>
        ///  Gets the AddedOn for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.AddedOn"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionAddedOn")]
        [ApiMember(Name="RecordRenditionAddedOn", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime AddedOn {
            get { 
                _addedOn = setPropertyValue<TrimDateTime>( _addedOn, ServiceModel.PropertyIds.RecordRenditionAddedOn);
                return _addedOn;
            }
            
            set { _addedOn = value; }
        }
        
        private TrimProperty<long> _bytes;
        /// <summary>
        ///  Gets the Bytes for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.Bytes"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionBytes")]
        [ApiMember(Name="RecordRenditionBytes", DataType="integer", IsRequired=false, Verb="GET")]
        public TrimProperty<long> Bytes {
            get { 
                // Bytes is a long, so sizes above int.MaxValue (2,147,483,647 bytes, about 2 GB)
                // still fit.
                _bytes = setPropertyValue<TrimProperty<long>>( _bytes, ServiceModel.PropertyIds.RecordRenditionBytes);
                return _bytes;
            }
            
            set { _bytes = value; }
        }
        
        private LocationRef _checkedInBy;
        /// <summary>
        ///  Gets the CheckedInBy for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.CheckedInBy"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionCheckedInBy")]
        [ApiMember(Name="RecordRenditionCheckedInBy", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef CheckedInBy {
            get { 
                _checkedInBy = setPropertyValue<LocationRef>( _checkedInBy, ServiceModel.PropertyIds.RecordRenditionCheckedInBy);
                return _checkedInBy;
            }
            
            set { _checkedInBy = value; }
        }
        
        private TrimDateTime _checkedInOn;
        /// <summary>
        ///  Gets the CheckedInOn for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.CheckedInOn"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionCheckedInOn")]
        [ApiMember(Name="RecordRenditionCheckedInOn", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime CheckedInOn {
            get { 
                _checkedInOn = setPropertyValue<TrimDateTime>( _checkedInOn, ServiceModel.PropertyIds.RecordRenditionCheckedInOn);
                return _checkedInOn;
            }
            
            set { _checkedInOn = value; }
        }
        
        private TrimProperty<int> _confidenceLevel;
        /// <summary>
        ///  Gets the ConfidenceLevel for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.ConfidenceLevel"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionConfidenceLevel")]
        [ApiMember(Name="RecordRenditionConfidenceLevel", DataType="integer", IsRequired=false)]
        public TrimProperty<int> ConfidenceLevel {
            get { 
                _confidenceLevel = setPropertyValue<TrimProperty<int>>( _confidenceLevel, ServiceModel.PropertyIds.RecordRenditionConfidenceLevel);
                return _confidenceLevel;
            }
            
            set { _confidenceLevel = value; }
        }
        
        private TrimDateTime _dateModified;
        /// <summary>
        ///  Gets the DateModified for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.DateModified"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionDateModified")]
        [ApiMember(Name="RecordRenditionDateModified", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DateModified {
            get { 
                _dateModified = setPropertyValue<TrimDateTime>( _dateModified, ServiceModel.PropertyIds.RecordRenditionDateModified);
                return _dateModified;
            }
            
            set { _dateModified = value; }
        }
        
        private TrimStringProperty _description;
        /// <summary>
        ///  Gets the Description for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.Description"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionDescription")]
        [ApiMember(Name="RecordRenditionDescription", DataType="string", IsRequired=false)]
        public TrimStringProperty Description {
            get { 
                _description = setPropertyValue<TrimStringProperty>( _description, ServiceModel.PropertyIds.RecordRenditionDescription);
                return _description;
            }
            
            set { _description = value; }
        }
        
        private ElectronicStoreRef _eStore;
        /// <summary>
        ///  Gets the EStore for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.EStore"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionEStore")]
        [ApiMember(Name="RecordRenditionEStore", DataType="object", IsRequired=false, Verb="GET")]
        public ElectronicStoreRef EStore {
            get { 
                _eStore = setPropertyValue<ElectronicStoreRef>( _eStore, ServiceModel.PropertyIds.RecordRenditionEStore);
                return _eStore;
            }
            
            set { _eStore = value; }
        }
        
        private TrimStringProperty _eStoreId;
        /// <summary>
        ///  Gets the EStoreId for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.EStoreId"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionEStoreId")]
        [ApiMember(Name="RecordRenditionEStoreId", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty EStoreId {
            get { 
                _eStoreId = setPropertyValue<TrimStringProperty>( _eStoreId, ServiceModel.PropertyIds.RecordRenditionEStoreId);
                return _eStoreId;
            }
            
            set { _eStoreId = value; }
        }
        
        private TrimStringProperty _extension;
        /// <summary>
        ///  Gets the Extension for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.Extension"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionExtension")]
        [ApiMember(Name="RecordRenditionExtension", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty Extension {
            get { 
                _extension = setPropertyValue<TrimStringProperty>( _extension, ServiceModel.PropertyIds.RecordRenditionExtension);
                return _extension;
            }
            
            set { _extension = value; }
        }
        
        private TrimStringProperty _mimeType;
        /// <summary>
        ///  Gets the MimeType for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.MimeType"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionMimeType")]
        [ApiMember(Name="RecordRenditionMimeType", DataType="string", IsRequired=false)]
        public TrimStringProperty MimeType {
            get { 
                _mimeType = setPropertyValue<TrimStringProperty>( _mimeType, ServiceModel.PropertyIds.RecordRenditionMimeType);
                return _mimeType;
            }
            
            set { _mimeType = value; }
        }
        
        private TrimProperty<int> _nbrPages;
        /// <summary>
        ///  Gets the NbrPages for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.NbrPages"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionNbrPages")]
        [ApiMember(Name="RecordRenditionNbrPages", DataType="integer", IsRequired=false)]
        public TrimProperty<int> NbrPages {
            get { 
                _nbrPages = setPropertyValue<TrimProperty<int>>( _nbrPages, ServiceModel.PropertyIds.RecordRenditionNbrPages);
                return _nbrPages;
            }
            
            set { _nbrPages = value; }
        }
        
        /// <summary>
        /// Update an existing object from this object's values.
        /// </summary>
        [ApiAllowableValues("NotesUpdateType", typeof(IXVEVO.GARROLOR.ServiceModel.NotesUpdateType))]
        [ApiMember( Name="NotesUpdateType", DataType="string", IsRequired = false)]
        [DataMember (Name = "NotesUpdateType")]
        public TrimProperty<IXVEVO.GARROLOR.ServiceModel.NotesUpdateType> NotesUpdateType { get;	set; }

        /// <summary>
        /// Notes goes together with NotesUpdateType, an auto-property declared just above it. That
        /// property has no lazy getter and is never passed through setPropertyValue.
        /// </summary>
        private TrimStringProperty _notes;
        /// <summary>
        ///  Gets the Notes for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.Notes"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionNotes")]
        [ApiMember(Name="RecordRenditionNotes", DataType="string", IsRequired=false)]
        public TrimStringProperty Notes {
            get { 
                _notes = setPropertyValue<TrimStringProperty>( _notes, ServiceModel.PropertyIds.RecordRenditionNotes);
                return _notes;
            }
            
            set { _notes = value; }
        }
        
        private TrimProperty<int> _pageNumber;
        /// <summary>
        ///  Gets the PageNumber for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.PageNumber"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionPageNumber")]
        [ApiMember(Name="RecordRenditionPageNumber", DataType="integer", IsRequired=false)]
        public TrimProperty<int> PageNumber {
            get { 
                _pageNumber = setPropertyValue<TrimProperty<int>>( _pageNumber, ServiceModel.PropertyIds.RecordRenditionPageNumber);
                return _pageNumber;
            }
            
            set { _pageNumber = value; }
        }
        
        private TrimProperty<RenditionType> _typeOfRendition;
        /// <summary>
        ///  Gets the TypeOfRendition for this TrimRecordRendition
        /// </summary>
        /// <remarks><P>This method corresponds to the <see cref="TrimRecordRendition.TypeOfRendition"/> property.</P></remarks>
        [DataMember(Name="RecordRenditionTypeOfRendition")]
        [ApiAllowableValues("RecordRenditionTypeOfRendition", typeof(IXVEVO.GARROLOR.ServiceModel.RenditionType))]
        [ApiMember(Name="RecordRenditionTypeOfRendition", DataType="string", IsRequired=false)]
        public TrimProperty<RenditionType> TypeOfRendition {
            get { 
                _typeOfRendition = setPropertyValue<TrimProperty<RenditionType>>( _typeOfRendition, ServiceModel.PropertyIds.RecordRenditionTypeOfRendition);
                return _typeOfRendition;
            }
            
            set { _typeOfRendition = value; }
        }
        /// <summary>
        /// From here on, the members use plain CLR types and are looked up by string keys instead
        /// of PropertyIds. Each key must match its DataMember name exactly, because a typo would
        /// not be caught at compile time.
        /// </summary>
        private string _fromFileName;
        /// <summary>
        ///  Gets the FromFileName for this TrimRecordRendition
        /// </summary>
        [DataMember(Name="FromFileName")]
        public string FromFileName {
            get { 
                // The key "FromFileName" is a string literal, so renaming the property or the
                // DataMember without also changing this literal would split the lookup from the
                // serialized name.
                _fromFileName = setPropertyValue<string>( _fromFileName, "FromFileName");
                return _fromFileName;
            }
            
            set { _fromFileName = value; }
        }
        
        private System.Nullable<bool> _canAddToNotes;
        /// <summary>
        ///  Gets the CanAddToNotes for this TrimRecordRendition
        /// </summary>
        [DataMember(Name="CanAddToNotes")]
        public System.Nullable<bool> CanAddToNotes {
            get { 
                // Nullable bools go through setPropertyValueByVal<bool> rather than
                // setPropertyValue. A null result here means no value, which is different from
                // false.
                _canAddToNotes = setPropertyValueByVal<bool>( _canAddToNotes, "CanAddToNotes");
                return _canAddToNotes;
            }
            
            set { _canAddToNotes = value; }
        }
        
        private BooleanWithReason _hasValidHtml;
        /// <summary>
        ///  Gets the HasValidHtml for this TrimRecordRendition
        /// </summary>
        [DataMember(Name="HasValidHtml")]
        public BooleanWithReason HasValidHtml {
            get { 
                // BooleanWithReason is a reference type, so it goes through the ordinary
                // setPropertyValue overload keyed by "HasValidHtml".
                _hasValidHtml = setPropertyValue<BooleanWithReason>( _hasValidHtml, "HasValidHtml");
                return _hasValidHtml;
            }
            
            set { _hasValidHtml = value; }
        }
        
        private string _html;
        /// <summary>
        ///  Gets the Html for this TrimRecordRendition
        /// </summary>
        [DataMember(Name="Html")]
        public string Html {
            get { 
                _html = setPropertyValue<string>( _html, "Html");
                return _html;
            }
            
            set { _html = value; }
        }
        
        private System.Nullable<bool> _canModifyExistingNotes;
        /// <summary>
        ///  Gets the CanModifyExistingNotes for this TrimRecordRendition
        /// </summary>
        [DataMember(Name="CanModifyExistingNotes")]
        public System.Nullable<bool> CanModifyExistingNotes {
            get { 
                // Uses the same by-value lookup as CanAddToNotes. The key string must stay
                // identical to the DataMember name "CanModifyExistingNotes".
                _canModifyExistingNotes = setPropertyValueByVal<bool>( _canModifyExistingNotes, "CanModifyExistingNotes");
                return _canModifyExistingNotes;
            }
            
            set { _canModifyExistingNotes = value; }
        }
    }
}
