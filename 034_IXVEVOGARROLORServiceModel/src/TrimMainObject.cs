/*
 * Defines the shared base for main-object requests and responses. Lazily resolved properties such
 * as IsDeleteOk and DateLastUpdated pass their backing field and property name to setPropertyValue
 * or setPropertyValueByVal on each read and store the result. Plain properties carry the request
 * options: save and validation switches, a batch query, the properties and property sets to
 * return, and action objects such as Refresh and Reindex. The TrimType set through the TrimObject
 * constructor drives equality and hashing, so two objects with the same type and positive Uri
 * compare equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
	// With these KnownType entries, a DataContract serializer can read and write any of the listed
	// subclasses where the declared type is TrimMainObject. A subclass missing from the list
	// cannot be deserialized polymorphically.
	[KnownType(typeof(ActionDef))]
    [KnownType(typeof(Activity))]
    [KnownType(typeof(AgendaItem))]
    [KnownType(typeof(AgendaItemType))]
    [KnownType(typeof(Alert))]
    [KnownType(typeof(ArchiveEvent))]
    [KnownType(typeof(AutoPartRule))]
    [KnownType(typeof(Census))]
    [KnownType(typeof(CheckinPlace))]
    [KnownType(typeof(CheckinStyle))]
    [KnownType(typeof(Classification))]
    [KnownType(typeof(Communication))]
    [KnownType(typeof(Consignment))]
    [KnownType(typeof(ConsignmentApprover))]
    [KnownType(typeof(ConsignmentIssue))]
    [KnownType(typeof(ConsignmentRejection))]
    [KnownType(typeof(ConsignmentTemplate))]
    [KnownType(typeof(DocumentQueue))]
    [KnownType(typeof(ElectronicStore))]
    [KnownType(typeof(ExposeRec))]
    [KnownType(typeof(ExternalIcon))]
    [KnownType(typeof(ExternalLink))]
    [KnownType(typeof(ExternalWorkflow))]
    [KnownType(typeof(ExternalWorkflowTask))]
    [KnownType(typeof(ExternalWorkflowType))]
    [KnownType(typeof(FieldDefinition))]
    [KnownType(typeof(History))]
    [KnownType(typeof(Hold))]
    [KnownType(typeof(HtmlLayout))]
    [KnownType(typeof(Jurisdiction))]
    [KnownType(typeof(Keyword))]
    [KnownType(typeof(Location))]
    [KnownType(typeof(LookupItem))]
    [KnownType(typeof(LookupSet))]
    [KnownType(typeof(M365Site))]
    [KnownType(typeof(MailTemplate))]
    [KnownType(typeof(Meeting))]
    [KnownType(typeof(MeetingType))]
    [KnownType(typeof(MetadataRule))]
    [KnownType(typeof(MinuteItem))]
    [KnownType(typeof(MinuteItemType))]
    [KnownType(typeof(OfflineRecord))]
    [KnownType(typeof(Origin))]
    [KnownType(typeof(OriginHistory))]
    [KnownType(typeof(Record))]
    [KnownType(typeof(RecordAction))]
    [KnownType(typeof(RecordType))]
    [KnownType(typeof(Report))]
    [KnownType(typeof(ReportBitmap))]
    [KnownType(typeof(Request))]
    [KnownType(typeof(Revision))]
    [KnownType(typeof(SavedSearch))]
    [KnownType(typeof(Schedule))]
    [KnownType(typeof(ScheduledTask))]
    [KnownType(typeof(SearchForm))]
    [KnownType(typeof(SecurityCaveat))]
    [KnownType(typeof(SecurityGuide))]
    [KnownType(typeof(SecurityLevel))]
    [KnownType(typeof(SharePointItem))]
    [KnownType(typeof(Space))]
    [KnownType(typeof(StopWord))]
    [KnownType(typeof(StorePool))]
    [KnownType(typeof(TodoItem))]
    [KnownType(typeof(UserLabel))]
    [KnownType(typeof(Workflow))]
    [KnownType(typeof(WorkflowTemplate))]
    [KnownType(typeof(WorkingCopy))]
    [KnownType(typeof(ZipCode))]
    [KnownType(typeof(Database))]
    [DataContract]
	public class TrimMainObject : TrimObject, IMainObjectRequest, IBaseMainObjectRequest, IServiceRequest, ISDKObjectRequest
	{
        // Each backing field is refreshed on every get: the getter passes the current value and
        // the property name to setPropertyValue and keeps whatever comes back. The name string
        // matches the DataMember name, so renaming one without the other splits them.
        BooleanWithReason _isDeleteOk;
        [DataMember(Name="IsDeleteOk")]
		public BooleanWithReason IsDeleteOk
		{
			get
			{
				_isDeleteOk = setPropertyValue (_isDeleteOk, "IsDeleteOk");
				return _isDeleteOk;
			}
			set
			{
				_isDeleteOk = value;
			}
		}

        MainObjectLinkDictionary _externalLinkUrls;
        [DataMember(Name="ExternalLinkUrls")]
		public MainObjectLinkDictionary ExternalLinkUrls
		{
			get
			{
				_externalLinkUrls = setPropertyValue (_externalLinkUrls, "ExternalLinkUrls");
				return _externalLinkUrls;
			}
			set
			{
				_externalLinkUrls = value;
			}
		}

        MainObjectLinkDictionary _externalLinkParameters;
        [DataMember(Name="ExternalLinkParameters")]
		public MainObjectLinkDictionary ExternalLinkParameters
		{
			get
			{
				_externalLinkParameters = setPropertyValue (_externalLinkParameters, "ExternalLinkParameters");
				return _externalLinkParameters;
			}
			set
			{
				_externalLinkParameters = value;
			}
		}

        [DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="Refresh", DataType = "object", IsRequired= false, Verb="POST", Description = "Resets this object to the current state on the database, will revert any changes that might have been made. Only required if you are not using BOBnotifications, or need to guarantee a really up-to-date version of the object state.")]
		[MainActionRoute]
		public Refresh Refresh { get; set; }

        [DataMember]
		[MainObjectActionProperty]
		[ApiMember(Name="Reindex", DataType = "object", IsRequired= false, Verb="POST", Description = "Sends an indexing request to the event processor to update main text index on the object, indexes for additional fields or indexes for the content engine.")]
		[MainActionRoute]
		public Reindex Reindex { get; set; }

        // Nullable value properties use setPropertyValueByVal<bool> instead. The explicit bool?
        // cast selects that generic form for a nullable field.
        bool? _isInFavorites;
        [DataMember(Name="IsInFavorites")]
		public bool? IsInFavorites
		{
			get
			{
				_isInFavorites = setPropertyValueByVal<bool> ((bool?)_isInFavorites, "IsInFavorites");
				return _isInFavorites;
			}
			set
			{
				_isInFavorites = value;
			}
		}

        bool? _possiblyHasSubordinates;
        [DataMember(Name="PossiblyHasSubordinates")]
		public bool? PossiblyHasSubordinates
		{
			get
			{
				_possiblyHasSubordinates = setPropertyValueByVal<bool> ((bool?)_possiblyHasSubordinates, "PossiblyHasSubordinates");
				return _possiblyHasSubordinates;
			}
			set
			{
				_possiblyHasSubordinates = value;
			}
		}

        bool? _canAddToNotes;
        [DataMember(Name="CanAddToNotes")]
		public bool? CanAddToNotes
		{
			get
			{
				_canAddToNotes = setPropertyValueByVal<bool> ((bool?)_canAddToNotes, "CanAddToNotes");
				return _canAddToNotes;
			}
			set
			{
				_canAddToNotes = value;
			}
		}

        bool? _canModifyExistingNotes;
        [DataMember(Name="CanModifyExistingNotes")]
		public bool? CanModifyExistingNotes
		{
			get
			{
				_canModifyExistingNotes = setPropertyValueByVal<bool> ((bool?)_canModifyExistingNotes, "CanModifyExistingNotes");
				return _canModifyExistingNotes;
			}
			set
			{
				_canModifyExistingNotes = value;
			}
		}

        TrimDateTime _dateLastUpdated;
        [DataMember(Name="DateLastUpdated")]
		public TrimDateTime DateLastUpdated
		{
			get
			{
				_dateLastUpdated = setPropertyValue (_dateLastUpdated, "DateLastUpdated");
				return _dateLastUpdated;
			}
			set
			{
				_dateLastUpdated = value;
			}
		}

        LocationRef _lastUpdatedBy;
        [DataMember(Name="LastUpdatedBy")]
		public LocationRef LastUpdatedBy
		{
			get
			{
				_lastUpdatedBy = setPropertyValue (_lastUpdatedBy, "LastUpdatedBy");
				return _lastUpdatedBy;
			}
			set
			{
				_lastUpdatedBy = value;
			}
		}

        TrimStringProperty _attachedLabels;
        [DataMember(Name="AttachedLabels")]
		public TrimStringProperty AttachedLabels
		{
			get
			{
				_attachedLabels = setPropertyValue (_attachedLabels, "AttachedLabels");
				return _attachedLabels;
			}
			set
			{
				_attachedLabels = value;
			}
		}

		// From here on, the request switches are plain auto-backed values with no setPropertyValue
		// call. What the client posts is exactly what the getter returns.
		bool? _ignoreIrrelevantFields;
        [DataMember(Name="IgnoreIrrelevantFields")]
		[ApiMember(Name="IgnoreIrrelevantFields", IsRequired=false, Verb="POST", Description="True to ignore any additional fields sent that are not used by the underlying SDK object.")]
		public bool? IgnoreIrrelevantFields {
			get => _ignoreIrrelevantFields;
            set => _ignoreIrrelevantFields = value;
        }

		bool? _failOnWarnings;
        [DataMember(Name="FailOnWarnings")]
		[ApiMember(Name="FailOnWarnings", IsRequired=false, Verb="POST", Description="True to not create/save an object if there are any warnings.")]
		public bool? FailOnWarnings {
			get => _failOnWarnings;
            set => _failOnWarnings = value;
        }

		bool? _byPassSave;
        [DataMember(Name="ByPassSave")]
		[ApiMember(Name="ByPassSave", IsRequired=false, Verb="POST", Description="True to not save the object.  One use of this is to set one or more properties on a Record, post and return the data entry form.  The data entry form will then reflect the various properties set on the original Record.")]
		public bool? ByPassSave {
			get => _byPassSave;
            set => _byPassSave = value;
        }

		// Unlike ByPassSave, NoSave is described as still running actions on the object. The two
		// are separate flags and may both be set.
		bool? _noSave;
        [DataMember(Name="NoSave")]
		[ApiMember(Name="NoSave", IsRequired=false, Verb="POST", Description="Similar to ByPassSave except that any actions on the Record (.e.g. SetToFavorites) will be called. Unlike ByPassSave this will allow changes to object.")]
		public bool? NoSave {
			get => _noSave;
            set => _noSave = value;
        }

		public TrimMainObject()
		{
		}

		// The base constructor assigns TrimType through the virtual property. That call reaches
		// the override below and stores trimType in _trimType before this constructor body runs.
		public TrimMainObject(BaseObjectTypes trimType) : base(trimType)
		{
		}

        [DataMember]
		[ApiMember(Name="ensureCachedItemIsCurrent", DataType="boolean", IsRequired=false, Description="Checks the object cache to ensure that the nominated object in the cache is current with the latest updated copy of the object committed to the database. If you run into regular object contention problems you might wish to do this prior to commencing an update transaction.")]
		public bool? EnsureCachedItemIsCurrent { get; set; }

        // A non-null Q switches the request to batch mode, as IsBatch reports, so one update can
        // apply to every Record the query matches.
        [DataMember]
		[ApiMember(Name="q", DataType="string", IsRequired=false, Description="Specify a query here to apply the update to a set of Records rather than only one (as specified by the Uri).")]
		public BatchQuery Q { get; set; }

		[ApiMember(Name="properties", DataType="string", Verb = "POST", IsRequired=false, AllowMultiple=true, Description="Specify which properties, in addition to those posted, should be returned by the request.")]
        [DataMember(Name = "properties")]
		public List<string> Properties { get; set; }

		[ApiMember(Name="descendantProperties", DataType="string", IsRequired=false, AllowMultiple=true, Description=" A comma separated list of object properties, applies only to object properties of this and lower level properties e.g. RecordNumber,RecordTitle.")]
        [DataMember(Name = "DescendantProperties")]
		public List<string> DescendantProperties { get; set; }

		[ApiMember(Name="propertySets", DataType="string", Verb = "POST", IsRequired=false, AllowMultiple=true, Description="Specify Property Sets, in addition to those posted, to be returned by the request.")]
        [DataMember(Name = "propertySets")]
		public List<string> PropertySets { get; set; }

		[ApiMember(Name="ServiceActions", DataType="string", Verb = "NONE", IsRequired=false, AllowMultiple=true, ExcludeInSchema=true, Description="List of actions to be called after this object is saved.  Use this from HTML form post, otherwise use the service action property on the model.")]
        [DataMember(Name = "ServiceActions")]
		public string[] ServiceActions { get; set; }

		[ApiAllowableValues("PropertyValue", typeof (PropertyType))]
		[ApiMember(Name="PropertyValue", DataType="string", Verb="POST", IsRequired=false, Description="Include the raw value, the string value, or both in the results.")]
        [DataMember(Name = "PropertyValue")]
		public PropertyType? PropertyValue { get; set; }

		// This property has no DataMember attribute, so a DataContract serializer leaves it out
		// even though it is public.
		public bool IncludePropertyDefs { get; set; }

        [DataMember(Name = "StringDisplayType")]
		public global::IXVEVO.GARROLOR.ServiceModel.StringDisplayType? StringDisplayType { get; set; }

		[ApiMember(Name="OverrideChildCollections", DataType="string", Verb="POST", IsRequired=false, Description="The names of child collection properties which should be overriden not appended to.")]
        [DataMember(Name = "OverrideChildCollections")]
		public string[] OverrideChildCollections { get; set; }

		// Fills only what is missing: null lists become empty, and an unset PropertyValue becomes
		// Both. Lists a client already posted, even empty ones, are kept as they are.
		public void InitProperties()
		{
			if (Properties == null)
				Properties = new List<string>();
			if (PropertySets == null)
				PropertySets = new List<string>();
			if (!PropertyValue.HasValue)
				PropertyValue = PropertyType.Both;
		}

        // Marked IgnoreDataMember, so it is never read from or written to the wire. It can only be
        // filled in server side.
        [IgnoreDataMember]
		public Dictionary<string, string> CustomFieldParameters { get; set; }

        // Holds the value assigned through the TrimType setter. The getter does not read this
        // field directly but goes through getTrimType.
        BaseObjectTypes _trimType;
        // A subclass overriding this decides what TrimType returns, whatever the setter stored, so
        // the hash, equality and PropertyPrefix all follow the override.
        protected virtual BaseObjectTypes getTrimType()
        {
            return _trimType;
        }
        
        /// <summary>
        /// Set in the constructor for call. The TrimType of the object being managed. Make sure this is set to the correct value.
        /// </summary>
        [DataMember]
		public override BaseObjectTypes TrimType
        {
            get
            {
                return getTrimType();
            }
            set
            {
                _trimType = value;
            }
        }

        // Batch detection depends on Q alone. An empty BatchQuery object still counts as a batch
        // because only null is tested.
        public bool IsBatch()
        {
            return Q != null;
        }

        // Identity is based on type plus Uri. For example, two Record instances that both have Uri
        // 5 are equal even when their other properties differ.
        public override bool Equals(object obj)
        {
            // The Uri > 0 guard keeps unsaved objects with Uri 0 out of this rule. They fall
            // through to base.Equals, as do objects of a different type or Uri.
            if (obj is ITrimObject && Uri > 0 && (obj as ITrimObject).TrimType == TrimType && (obj as ITrimObject).Uri == Uri)
            {
                return true;
            }

            return base.Equals(obj);
        }

        // Uses the same Uri and TrimType that Equals compares, so objects equal under the Uri rule
        // get the same hash.
        public override int GetHashCode()
        {
            // Example: Uri 5 hashes to 5 as a long, so 13*7 + 5 = 96, and 96*7 = 672, plus the
            // TrimType's hash.
            var hash = 13;
            hash = (hash * 7) + Uri.GetHashCode();
            hash = (hash * 7) + TrimType.GetHashCode();

            return hash;
        }
    }
}
