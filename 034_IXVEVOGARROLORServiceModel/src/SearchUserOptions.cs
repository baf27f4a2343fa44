/*
 * Defines the ServiceStack request DTO that a client POSTs to /UserOptions/Search to update search
 * options, with UserOptionsResponse declared as its reply. Each option is a public property. It is
 * serialized under a DataMember name prefixed with SearchUserOptions and backed by a private field
 * that has no DataMember, so the field is never serialized on its own. Every getter passes its
 * field and the PropertyIds key of the same name to setPropertyValue, writes the result back into
 * the field and returns it, so a read can change what the property holds; setters only store.
 * Enum-typed options add ApiAllowableValues so the metadata lists that enum's names.
 */
using System;
using System.Runtime.Serialization;

using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Update for user options for Search
    /// </summary>
    [DataContract]
    [Api("Update Search")]
    [Route("/UserOptions/Search", "POST")]
    public class SearchUserOptions : IUserOptions, IReturn<UserOptionsResponse>
    {

    
        ///<summary> 
        ///Should Activity Due Search Include Authorization 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsActivityDueSearchIncludesAuthorization")]
        [ApiMember(Name="SearchUserOptionsActivityDueSearchIncludesAuthorization", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ActivityDueSearchIncludesAuthorization
        {
            // The current field value and
            // PropertyIds.SearchUserOptionsActivityDueSearchIncludesAuthorization go to
            // setPropertyValue, and whatever comes back overwrites the field before it is
            // returned, so the next read starts from that stored result rather than from what the
            // setter last put there.
            get
            {
                _activityDueSearchIncludesAuthorization = this.setPropertyValue(_activityDueSearchIncludesAuthorization, PropertyIds.SearchUserOptionsActivityDueSearchIncludesAuthorization);
                // Returns the field after the write-back, so what the caller gets and what the
                // next read passes in are the same value.
                return _activityDueSearchIncludesAuthorization;
            }
            // Assignment skips setPropertyValue entirely; an incoming value sits in the field
            // unchanged until the property is next read.
            set { _activityDueSearchIncludesAuthorization = value; }
        }
        /// <summary>
        /// No DataMember here, so under the DataContract only the public property crosses the wire,
        /// under the key SearchUserOptionsActivityDueSearchIncludesAuthorization.
        /// </summary>
        TrimProperty<bool> _activityDueSearchIncludesAuthorization;

        ///<summary> 
        ///Should Activity Due Search Include Escalated 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsActivityDueSearchIncludesEscalated")]
        [ApiMember(Name="SearchUserOptionsActivityDueSearchIncludesEscalated", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> ActivityDueSearchIncludesEscalated
        {
            // Each getter's PropertyIds key must stay paired with its own property; a block copied
            // from a neighbour with its key left unchanged would send this field to
            // setPropertyValue under the other option's id.
            get
            {
                _activityDueSearchIncludesEscalated = this.setPropertyValue(_activityDueSearchIncludesEscalated, PropertyIds.SearchUserOptionsActivityDueSearchIncludesEscalated);
                return _activityDueSearchIncludesEscalated;
            }
            // Stores only; the Escalated flag is not checked or converted on assignment.
            set { _activityDueSearchIncludesEscalated = value; }
        }
        /// <summary>
        /// Serialized only through the property, whose wire name is the C# name with the
        /// SearchUserOptions prefix added.
        /// </summary>
        TrimProperty<bool> _activityDueSearchIncludesEscalated;

        ///<summary> 
        ///Should Alpha Object Sort 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsAlphaObjectSort")]
        [ApiMember(Name="SearchUserOptionsAlphaObjectSort", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AlphaObjectSort
        {
            // The JSON key is SearchUserOptionsAlphaObjectSort, fixed by the DataMember Name:
            // renaming the C# property leaves the contract alone, while editing that Name changes
            // what clients must send.
            get
            {
                _alphaObjectSort = this.setPropertyValue(_alphaObjectSort, PropertyIds.SearchUserOptionsAlphaObjectSort);
                return _alphaObjectSort;
            }
            set { _alphaObjectSort = value; }
        }
        /// <summary>
        /// Holds whichever came later: the last value assigned, or the last value returned by
        /// setPropertyValue.
        /// </summary>
        TrimProperty<bool> _alphaObjectSort;
    
    
        ///<summary> 
        ///Should Assignee Search Include Delegates 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsAssigneeSearchIncludesDelegates")]
        [ApiMember(Name="SearchUserOptionsAssigneeSearchIncludesDelegates", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AssigneeSearchIncludesDelegates
        {
            // First of three assignee flags (Delegates, Groups, Position), each read in the same
            // order: call setPropertyValue, store the result, return it.
            get
            {
                _assigneeSearchIncludesDelegates = this.setPropertyValue(_assigneeSearchIncludesDelegates, PropertyIds.SearchUserOptionsAssigneeSearchIncludesDelegates);
                return _assigneeSearchIncludesDelegates;
            }
            set { _assigneeSearchIncludesDelegates = value; }
        }
        TrimProperty<bool> _assigneeSearchIncludesDelegates;

        ///<summary> 
        ///Should Assignee Search Include Groups 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsAssigneeSearchIncludesGroups")]
        [ApiMember(Name="SearchUserOptionsAssigneeSearchIncludesGroups", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AssigneeSearchIncludesGroups
        {
            get
            {
                // Worked order: the setter stores value A; a get passes A to setPropertyValue,
                // stores its result B and returns B; a second get then passes B in, not A.
                _assigneeSearchIncludesGroups = this.setPropertyValue(_assigneeSearchIncludesGroups, PropertyIds.SearchUserOptionsAssigneeSearchIncludesGroups);
                return _assigneeSearchIncludesGroups;
            }
            set { _assigneeSearchIncludesGroups = value; }
        }
        TrimProperty<bool> _assigneeSearchIncludesGroups;

        ///<summary> 
        ///Should Assignee Search Include Position 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsAssigneeSearchIncludesPosition")]
        [ApiMember(Name="SearchUserOptionsAssigneeSearchIncludesPosition", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AssigneeSearchIncludesPosition
        {
            get
            {
                // Keyed by PropertyIds.SearchUserOptionsAssigneeSearchIncludesPosition; the
                // DataMember and ApiMember names use the same string, so wire name, metadata name
                // and id name line up.
                _assigneeSearchIncludesPosition = this.setPropertyValue(_assigneeSearchIncludesPosition, PropertyIds.SearchUserOptionsAssigneeSearchIncludesPosition);
                return _assigneeSearchIncludesPosition;
            }
            set { _assigneeSearchIncludesPosition = value; }
        }
        /// <summary>
        /// Position flag field; nothing in the class reads it outside its own property.
        /// </summary>
        TrimProperty<bool> _assigneeSearchIncludesPosition;
    
        ///<summary> 
        ///Automatically View search results 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsAutomaticallyViewRecords")]
        [ApiMember(Name="SearchUserOptionsAutomaticallyViewRecords", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> AutomaticallyViewRecords
        {
            // The summary speaks of viewing search results, but the key, the wire name and the
            // property all say AutomaticallyViewRecords; clients must send
            // SearchUserOptionsAutomaticallyViewRecords.
            get
            {
                _automaticallyViewRecords = this.setPropertyValue(_automaticallyViewRecords, PropertyIds.SearchUserOptionsAutomaticallyViewRecords);
                return _automaticallyViewRecords;
            }
            set { _automaticallyViewRecords = value; }
        }
        TrimProperty<bool> _automaticallyViewRecords;

        ///<summary> 
        ///Default Includes Content 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsDefaultIncludesContent")]
        [ApiMember(Name="SearchUserOptionsDefaultIncludesContent", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> DefaultIncludesContent
        {
            // First of four DefaultIncludes flags (Content, Notes, Number, Title), each a
            // TrimProperty<bool> documented as boolean and not required.
            get
            {
                _defaultIncludesContent = this.setPropertyValue(_defaultIncludesContent, PropertyIds.SearchUserOptionsDefaultIncludesContent);
                return _defaultIncludesContent;
            }
            // Stored directly; deserialization assigns through this setter, so incoming values
            // land in the field without passing setPropertyValue.
            set { _defaultIncludesContent = value; }
        }
        TrimProperty<bool> _defaultIncludesContent;

        ///<summary> 
        ///Default Includes Notes 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsDefaultIncludesNotes")]
        [ApiMember(Name="SearchUserOptionsDefaultIncludesNotes", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> DefaultIncludesNotes
        {
            get
            {
                // Notes flag, read through its own PropertyIds key and written back into the field
                // like the other flags.
                _defaultIncludesNotes = this.setPropertyValue(_defaultIncludesNotes, PropertyIds.SearchUserOptionsDefaultIncludesNotes);
                return _defaultIncludesNotes;
            }
            set { _defaultIncludesNotes = value; }
        }
        /// <summary>
        /// Field for the Notes flag, written both by the setter and by every read of the property.
        /// </summary>
        TrimProperty<bool> _defaultIncludesNotes;

        ///<summary> 
        ///Default Includes Number 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsDefaultIncludesNumber")]
        [ApiMember(Name="SearchUserOptionsDefaultIncludesNumber", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> DefaultIncludesNumber
        {
            // The ApiMember DataType boolean matches the TrimProperty<bool> held here; changing
            // one without the other makes the metadata disagree with the contract.
            get
            {
                _defaultIncludesNumber = this.setPropertyValue(_defaultIncludesNumber, PropertyIds.SearchUserOptionsDefaultIncludesNumber);
                return _defaultIncludesNumber;
            }
            set { _defaultIncludesNumber = value; }
        }
        TrimProperty<bool> _defaultIncludesNumber;

        ///<summary> 
        ///Default Includes Title 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsDefaultIncludesTitle")]
        [ApiMember(Name="SearchUserOptionsDefaultIncludesTitle", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> DefaultIncludesTitle
        {
            // Last of the DefaultIncludes flags, keyed by
            // PropertyIds.SearchUserOptionsDefaultIncludesTitle.
            get
            {
                _defaultIncludesTitle = this.setPropertyValue(_defaultIncludesTitle, PropertyIds.SearchUserOptionsDefaultIncludesTitle);
                return _defaultIncludesTitle;
            }
            set { _defaultIncludesTitle = value; }
        }
        TrimProperty<bool> _defaultIncludesTitle;

    
        ///<summary> 
        ///Default sort for Classification records 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsDefaultSortClassificationRecords")]
        [ApiMember(Name="SearchUserOptionsDefaultSortClassificationRecords", DataType="string", IsRequired=false)]
        public TrimStringProperty DefaultSortClassificationRecords
        {
            // The four DefaultSort options switch to TrimStringProperty and are documented as
            // strings; the getter still routes the field through setPropertyValue with this
            // option's key.
            get
            {
                _defaultSortClassificationRecords = this.setPropertyValue(_defaultSortClassificationRecords, PropertyIds.SearchUserOptionsDefaultSortClassificationRecords);
                return _defaultSortClassificationRecords;
            }
            set { _defaultSortClassificationRecords = value; }
        }
        /// <summary>
        /// A TrimStringProperty, unlike the TrimProperty&lt;T&gt; fields around it.
        /// </summary>
        TrimStringProperty _defaultSortClassificationRecords;
    
        ///<summary> 
        ///Default sort for Client Matters 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsDefaultSortClientMatters")]
        [ApiMember(Name="SearchUserOptionsDefaultSortClientMatters", DataType="string", IsRequired=false)]
        public TrimStringProperty DefaultSortClientMatters
        {
            // ClientMatters sort, keyed by PropertyIds.SearchUserOptionsDefaultSortClientMatters;
            // no ApiAllowableValues lists permitted strings for it in the metadata.
            get
            {
                _defaultSortClientMatters = this.setPropertyValue(_defaultSortClientMatters, PropertyIds.SearchUserOptionsDefaultSortClientMatters);
                return _defaultSortClientMatters;
            }
            // Assigning the ClientMatters sort leaves the other three DefaultSort fields
            // untouched.
            set { _defaultSortClientMatters = value; }
        }
        TrimStringProperty _defaultSortClientMatters;
          
        ///<summary> 
        ///Default sort for Container Contents 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsDefaultSortContainerContents")]
        [ApiMember(Name="SearchUserOptionsDefaultSortContainerContents", DataType="string", IsRequired=false)]
        public TrimStringProperty DefaultSortContainerContents
        {
            // ContainerContents sort; same read, store and return order as the other DefaultSort
            // options.
            get
            {
                _defaultSortContainerContents = this.setPropertyValue(_defaultSortContainerContents, PropertyIds.SearchUserOptionsDefaultSortContainerContents);
                return _defaultSortContainerContents;
            }
            set { _defaultSortContainerContents = value; }
        }
        TrimStringProperty _defaultSortContainerContents;
  
        ///<summary> 
        ///Default sort for Matter Records 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsDefaultSortMatterRecords")]
        [ApiMember(Name="SearchUserOptionsDefaultSortMatterRecords", DataType="string", IsRequired=false)]
        public TrimStringProperty DefaultSortMatterRecords
        {
            // MatterRecords sort, the last string-typed option in this class.
            get
            {
                _defaultSortMatterRecords = this.setPropertyValue(_defaultSortMatterRecords, PropertyIds.SearchUserOptionsDefaultSortMatterRecords);
                return _defaultSortMatterRecords;
            }
            // Stores the string wrapper without checking it against any list.
            set { _defaultSortMatterRecords = value; }
        }
        TrimStringProperty _defaultSortMatterRecords;
    
        ///<summary> 
        ///Search results editor type 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsEditor")]
        [ApiAllowableValues("SearchUserOptionsEditor", typeof(IXVEVO.GARROLOR.ServiceModel.SearchEditor))]
        [ApiMember(Name="SearchUserOptionsEditor", DataType="string", IsRequired=false)]
        public TrimProperty<SearchEditor> Editor
        {
            // Editor and RecordEditor both hold SearchEditor, so the metadata offers the same
            // allowed names for each; DataType string documents the enum by name.
            get
            {
                _editor = this.setPropertyValue(_editor, PropertyIds.SearchUserOptionsEditor);
                return _editor;
            }
            // Editor assignments are stored unchecked; the ApiAllowableValues list only describes
            // the metadata and does not run here.
            set { _editor = value; }
        }
        /// <summary>
        /// SearchEditor-typed field for the results editor, separate from _recordEditor.
        /// </summary>
        TrimProperty<SearchEditor> _editor;
    
        ///<summary> 
        ///Include alternate when showing folder contents 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsIncludeAlternateWhenShowingFolderContents")]
        [ApiMember(Name="SearchUserOptionsIncludeAlternateWhenShowingFolderContents", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IncludeAlternateWhenShowingFolderContents
        {
            // Folder-contents flag, read through
            // PropertyIds.SearchUserOptionsIncludeAlternateWhenShowingFolderContents.
            get
            {
                _includeAlternateWhenShowingFolderContents = this.setPropertyValue(_includeAlternateWhenShowingFolderContents, PropertyIds.SearchUserOptionsIncludeAlternateWhenShowingFolderContents);
                return _includeAlternateWhenShowingFolderContents;
            }
            set { _includeAlternateWhenShowingFolderContents = value; }
        }
        TrimProperty<bool> _includeAlternateWhenShowingFolderContents;

        ///<summary> 
        ///Include locations by address reference 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsIncludeLocationsByAddressReference")]
        [ApiMember(Name="SearchUserOptionsIncludeLocationsByAddressReference", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IncludeLocationsByAddressReference
        {
            // First of two location flags, one by address reference and one by profile reference,
            // each with its own key and backing field.
            get
            {
                _includeLocationsByAddressReference = this.setPropertyValue(_includeLocationsByAddressReference, PropertyIds.SearchUserOptionsIncludeLocationsByAddressReference);
                return _includeLocationsByAddressReference;
            }
            set { _includeLocationsByAddressReference = value; }
        }
        TrimProperty<bool> _includeLocationsByAddressReference;
    
        ///<summary> 
        ///Include Locations By Profile Reference 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsIncludeLocationsByProfileReference")]
        [ApiMember(Name="SearchUserOptionsIncludeLocationsByProfileReference", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IncludeLocationsByProfileReference
        {
            get
            {
                // Profile-reference flag; its field is separate from the address-reference one, so
                // setting one never changes the other.
                _includeLocationsByProfileReference = this.setPropertyValue(_includeLocationsByProfileReference, PropertyIds.SearchUserOptionsIncludeLocationsByProfileReference);
                return _includeLocationsByProfileReference;
            }
            set { _includeLocationsByProfileReference = value; }
        }
        TrimProperty<bool> _includeLocationsByProfileReference;

        ///<summary> 
        ///Preferred distance for proximity searching. 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsPreferredDistance")]
        [ApiMember(Name="SearchUserOptionsPreferredDistance", DataType="integer", IsRequired=true)]
        public TrimProperty<long> PreferredDistance
        {
            // The only option whose ApiMember sets IsRequired=true and the only one holding a
            // long, documented as integer; like the rest, it is read through setPropertyValue and
            // written back.
            get
            {
                _preferredDistance = this.setPropertyValue(_preferredDistance, PropertyIds.SearchUserOptionsPreferredDistance);
                return _preferredDistance;
            }
            set { _preferredDistance = value; }
        }
        /// <summary>
        /// Held as TrimProperty&lt;long&gt;; the metadata's integer type covers it.
        /// </summary>
        TrimProperty<long> _preferredDistance;
   
        ///<summary> 
        ///Geography distance unit to use 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsPreferredGDU")]
        [ApiAllowableValues("SearchUserOptionsPreferredGDU", typeof(IXVEVO.GARROLOR.ServiceModel.GeographyDistanceUnit))]
        [ApiMember(Name="SearchUserOptionsPreferredGDU", DataType="string", IsRequired=false)]
        public TrimProperty<GeographyDistanceUnit> PreferredGDU
        {
            // Allowed values in the metadata come from GeographyDistanceUnit; the wire key
            // SearchUserOptionsPreferredGDU keeps the abbreviated C# name.
            get
            {
                _preferredGDU = this.setPropertyValue(_preferredGDU, PropertyIds.SearchUserOptionsPreferredGDU);
                return _preferredGDU;
            }
            // Stores the unit as given; no conversion between units happens in this class.
            set { _preferredGDU = value; }
        }
        TrimProperty<GeographyDistanceUnit> _preferredGDU;

        ///<summary> 
        ///Record editor type 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsRecordEditor")]
        [ApiAllowableValues("SearchUserOptionsRecordEditor", typeof(IXVEVO.GARROLOR.ServiceModel.SearchEditor))]
        [ApiMember(Name="SearchUserOptionsRecordEditor", DataType="string", IsRequired=false)]
        public TrimProperty<SearchEditor> RecordEditor
        {
            get
            {
                // Shares SearchEditor with Editor but has its own PropertyIds key and field, so
                // the two options are read and stored separately.
                _recordEditor = this.setPropertyValue(_recordEditor, PropertyIds.SearchUserOptionsRecordEditor);
                return _recordEditor;
            }
            set { _recordEditor = value; }
        }
        TrimProperty<SearchEditor> _recordEditor;
    
        ///<summary> 
        ///Method used for processing results after search 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsResultPostProcessing")]
        [ApiAllowableValues("SearchUserOptionsResultPostProcessing", typeof(IXVEVO.GARROLOR.ServiceModel.ResultPostProcessingMethod))]
        [ApiMember(Name="SearchUserOptionsResultPostProcessing", DataType="string", IsRequired=false)]
        public TrimProperty<ResultPostProcessingMethod> ResultPostProcessing
        {
            // Allowed names come from ResultPostProcessingMethod; the getter passes the field to
            // setPropertyValue with PropertyIds.SearchUserOptionsResultPostProcessing.
            get
            {
                _resultPostProcessing = this.setPropertyValue(_resultPostProcessing, PropertyIds.SearchUserOptionsResultPostProcessing);
                return _resultPostProcessing;
            }
            set { _resultPostProcessing = value; }
        }
        /// <summary>
        /// Field for the post-processing method, replaced on each read by setPropertyValue's
        /// result.
        /// </summary>
        TrimProperty<ResultPostProcessingMethod> _resultPostProcessing;

        ///<summary> 
        ///default start point 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsStartPointDefault")]
        [ApiAllowableValues("SearchUserOptionsStartPointDefault", typeof(IXVEVO.GARROLOR.ServiceModel.SearchStartPoint))]
        [ApiMember(Name="SearchUserOptionsStartPointDefault", DataType="string", IsRequired=false)]
        public TrimProperty<SearchStartPoint> StartPointDefault
        {
            // StartPointDefault and StartPointForLocations use SearchStartPoint, while the
            // containers, documents and record-default start points use DesktopStartStates; keep
            // each ApiAllowableValues type matching the property's type argument.
            get
            {
                _startPointDefault = this.setPropertyValue(_startPointDefault, PropertyIds.SearchUserOptionsStartPointDefault);
                return _startPointDefault;
            }
            set { _startPointDefault = value; }
        }
        /// <summary>
        /// SearchStartPoint-typed field for the default start point.
        /// </summary>
        TrimProperty<SearchStartPoint> _startPointDefault;

        ///<summary> 
        ///Desktop start state for containers 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsStartPointForContainers")]
        [ApiAllowableValues("SearchUserOptionsStartPointForContainers", typeof(IXVEVO.GARROLOR.ServiceModel.DesktopStartStates))]
        [ApiMember(Name="SearchUserOptionsStartPointForContainers", DataType="string", IsRequired=false)]
        public TrimProperty<DesktopStartStates> StartPointForContainers
        {
            // Container start state, one of three DesktopStartStates options.
            get
            {
                _startPointForContainers = this.setPropertyValue(_startPointForContainers, PropertyIds.SearchUserOptionsStartPointForContainers);
                return _startPointForContainers;
            }
            // Stores the container start state without touching the document or record-default
            // ones.
            set { _startPointForContainers = value; }
        }
        TrimProperty<DesktopStartStates> _startPointForContainers;

        ///<summary> 
        ///Desktop start state for documents 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsStartPointForDocuments")]
        [ApiAllowableValues("SearchUserOptionsStartPointForDocuments", typeof(IXVEVO.GARROLOR.ServiceModel.DesktopStartStates))]
        [ApiMember(Name="SearchUserOptionsStartPointForDocuments", DataType="string", IsRequired=false)]
        public TrimProperty<DesktopStartStates> StartPointForDocuments
        {
            // Document start state; same get, store and return order against its own key.
            get
            {
                _startPointForDocuments = this.setPropertyValue(_startPointForDocuments, PropertyIds.SearchUserOptionsStartPointForDocuments);
                return _startPointForDocuments;
            }
            set { _startPointForDocuments = value; }
        }
        TrimProperty<DesktopStartStates> _startPointForDocuments;
    
        ///<summary> 
        ///Start state for locations 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsStartPointForLocations")]
        [ApiAllowableValues("SearchUserOptionsStartPointForLocations", typeof(IXVEVO.GARROLOR.ServiceModel.SearchStartPoint))]
        [ApiMember(Name="SearchUserOptionsStartPointForLocations", DataType="string", IsRequired=false)]
        public TrimProperty<SearchStartPoint> StartPointForLocations
        {
            get
            {
                // The summary says start state, yet the held type is SearchStartPoint, and the
                // metadata lists that enum's names to match.
                _startPointForLocations = this.setPropertyValue(_startPointForLocations, PropertyIds.SearchUserOptionsStartPointForLocations);
                return _startPointForLocations;
            }
            set { _startPointForLocations = value; }
        }
        TrimProperty<SearchStartPoint> _startPointForLocations;
    
        ///<summary> 
        ///Desktop start states for records 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsStartPointRecordDefault")]
        [ApiAllowableValues("SearchUserOptionsStartPointRecordDefault", typeof(IXVEVO.GARROLOR.ServiceModel.DesktopStartStates))]
        [ApiMember(Name="SearchUserOptionsStartPointRecordDefault", DataType="string", IsRequired=false)]
        public TrimProperty<DesktopStartStates> StartPointRecordDefault
        {
            // Record-default start state, the third DesktopStartStates option.
            get
            {
                _startPointRecordDefault = this.setPropertyValue(_startPointRecordDefault, PropertyIds.SearchUserOptionsStartPointRecordDefault);
                return _startPointRecordDefault;
            }
            set { _startPointRecordDefault = value; }
        }
        /// <summary>
        /// DesktopStartStates field for the record default start.
        /// </summary>
        TrimProperty<DesktopStartStates> _startPointRecordDefault;

        ///<summary> 
        ///Should temp table security filtering be used? 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsTempTableSecurityFiltering")]
        [ApiMember(Name="SearchUserOptionsTempTableSecurityFiltering", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> TempTableSecurityFiltering
        {
            // TempTableSecurityFiltering flag, read through its like-named PropertyIds key and
            // written back before it is returned.
            get
            {
                _tempTableSecurityFiltering = this.setPropertyValue(_tempTableSecurityFiltering, PropertyIds.SearchUserOptionsTempTableSecurityFiltering);
                return _tempTableSecurityFiltering;
            }
            set { _tempTableSecurityFiltering = value; }
        }
        /// <summary>
        /// Backing for the temp-table flag; like every field here, it is private and not a data
        /// member.
        /// </summary>
        TrimProperty<bool> _tempTableSecurityFiltering;
    
        ///<summary> 
        ///Should Union be Used for OR Optimization? 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsUnionForOrOptimization")]
        [ApiMember(Name="SearchUserOptionsUnionForOrOptimization", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> UnionForOrOptimization
        {
            // UnionForOrOptimization flag; reading it runs setPropertyValue exactly as for every
            // other option.
            get
            {
                _unionForOrOptimization = this.setPropertyValue(_unionForOrOptimization, PropertyIds.SearchUserOptionsUnionForOrOptimization);
                return _unionForOrOptimization;
            }
            // Stored only; the OR-optimization flag reaches setPropertyValue on the next read.
            set { _unionForOrOptimization = value; }
        }
        TrimProperty<bool> _unionForOrOptimization;
    
        ///<summary> 
        ///Should we use the same window when navigating between search results 
        ///</summary> 
        [DataMember(Name = "SearchUserOptionsUseSameWindowWhenNavigating")]
        [ApiMember(Name="SearchUserOptionsUseSameWindowWhenNavigating", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> UseSameWindowWhenNavigating
        {
            // Last option: its getter, like all the others, hands its field and key to
            // setPropertyValue and keeps the result.
            get
            {
                _useSameWindowWhenNavigating = this.setPropertyValue(_useSameWindowWhenNavigating, PropertyIds.SearchUserOptionsUseSameWindowWhenNavigating);
                return _useSameWindowWhenNavigating;
            }
            set { _useSameWindowWhenNavigating = value; }
        }
        /// <summary>
        /// Final backing field. Adding an option means adding a field, a property with matching
        /// DataMember and ApiMember names, and a getter that uses the matching PropertyIds key.
        /// </summary>
        TrimProperty<bool> _useSameWindowWhenNavigating;
    }
}
