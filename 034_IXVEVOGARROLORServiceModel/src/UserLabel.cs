using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The class is both the POST request body for /UserLabel and the label's data shape. Each
    /// DataMember Name is the name on the wire, so renaming one changes the contract clients send
    /// and receive.
    /// </summary>
    [DataContract]
    [Route("/UserLabel", "POST")]
    [ApiAttribute("Update a UserLabel object.", BodyParameter = 0)]
    public class UserLabel
        : TrimMainObject, IReturn<UserLabelsResponse>, ITrimNotes, ITrimAccessControl, ITrimCustomIcon, INewLowerLevel
    {
        /// <summary>
        /// Action properties carry an operation rather than a label value. When this one is set,
        /// the request asks for the label to be deleted.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name="DeleteUserLabel", Description="Delete a User Label.", DataType="object", Verb="POST", IsRequired=false)]
        [MainActionRoute]
        public DeleteUserLabel DeleteUserLabel { get; set; }
        /// <summary>
        /// Replaces the label's attached items for one object type with the array given. It only
        /// applies to types that implement ITrimLabels.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMember(Name="SetItemsAs", Description="Allows you to set the list of items attached to this label (for the specified object type) to correspond to array passed in. You should only use this function for main object types that implement the ITrimLabels interface.", DataType="object", Verb="POST", IsRequired=false)]
        [MainActionRoute]
        public SetItemsAs SetItemsAs { get; set; }

        /// <summary>
        /// The actual type of the object.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            // The base class reads this to know which object type the instance stands for, so it
            // must stay UserLabel.
            return BaseObjectTypes.UserLabel;
        }
        
        /// <summary>
        /// These three members are looked up by a literal string key, not a PropertyIds entry, so
        /// the key must match the name the base class expects.
        /// </summary>
        TrimAccessControlList _accessControlList;
		
        [DataMember(Name="AccessControlList")]
		public TrimAccessControlList AccessControlList 
        { 
            get 
		    {
                // Every read passes the current field through setPropertyValue and stores what
                // comes back. The getter therefore is not a plain field read, and the returned
                // value can differ from what was set.
                _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
			    return _accessControlList; 
		    }
            set { _accessControlList = value; }
        }
         
        string[] _allowedAccessControls;
		
        [DataMember(Name="AllowedAccessControls")]
		public string[] AllowedAccessControls 
        { 
            get 
		    {
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
			    return _allowedAccessControls; 
		    }
            set { _allowedAccessControls = value; }
        }

		// The user's access controls to this object.
        TrimStringProperty _accessControl;
        /// <summary>
        /// The wire name is UserLabelAccessControl while the lookup key is AccessControl. Changing
        /// one does not change the other.
        /// </summary>
        [DataMember(Name="UserLabelAccessControl")]
		public TrimStringProperty AccessControl 
        { 
            get 
		    {
                _accessControl = setPropertyValue(_accessControl, "AccessControl");
			    return _accessControl; 
		    }
            set { _accessControl = value; }
        }
        // Indicates if the User Label can be attached as a label to objects.
        TrimProperty<bool> _attachable;
        [DataMember(Name="UserLabelAttachable")]
        [ApiMember(Name="UserLabelAttachable", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> Attachable 
        { 
            get 
		    {
                // From here on, each getter looks up its value by a PropertyIds entry whose name
                // matches the DataMember name.
                _attachable = setPropertyValue(_attachable, PropertyIds.UserLabelAttachable);
			    return _attachable; 
		    }
            set { _attachable = value; }
        }
        // The date the User Label was created.
        TrimDateTime _dateCreated;
        [DataMember(Name="UserLabelDateCreated")]
        [ApiMember(Name="UserLabelDateCreated", DataType="object", IsRequired=false, Verb="GET")]
		public TrimDateTime DateCreated 
        { 
            get 
		    {
                _dateCreated = setPropertyValue(_dateCreated, PropertyIds.UserLabelDateCreated);
			    return _dateCreated; 
		    }
            set { _dateCreated = value; }
        }
        // Indicates whether labels that are child labels of this User Label can be detached from an object independently of this label.
        TrimProperty<bool> _detachable;
        [DataMember(Name="UserLabelDetachable")]
        [ApiMember(Name="UserLabelDetachable", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> Detachable 
        { 
            get 
		    {
                _detachable = setPropertyValue(_detachable, PropertyIds.UserLabelDetachable);
			    return _detachable; 
		    }
            set { _detachable = value; }
        }
        // The name of the User Label including the full path of the names of it's parent labels.
        TrimStringProperty _fullName;
        [DataMember(Name="UserLabelFullName")]
        [ApiMember(Name="UserLabelFullName", DataType="string", IsRequired=false, Verb="GET")]
		public TrimStringProperty FullName 
        { 
            get 
		    {
                _fullName = setPropertyValue(_fullName, PropertyIds.UserLabelFullName);
			    return _fullName; 
		    }
            set { _fullName = value; }
        }
        // Indicates whether or not this User Label has child labels.
        TrimProperty<bool> _hasChildLabels;
        [DataMember(Name="UserLabelHasChildLabels")]
        [ApiMember(Name="UserLabelHasChildLabels", DataType="boolean", IsRequired=false, Verb="GET")]
		public TrimProperty<bool> HasChildLabels 
        { 
            get 
		    {
                _hasChildLabels = setPropertyValue(_hasChildLabels, PropertyIds.UserLabelHasChildLabels);
			    return _hasChildLabels; 
		    }
            set { _hasChildLabels = value; }
        }
        // Gets or Sets the IconId property.
        TrimProperty<Icons> _iconId;
        /// <summary>
        /// The allowed values come from the Icons enum, so the service documentation lists them for
        /// clients.
        /// </summary>
        [DataMember(Name="UserLabelIconId")]
        [ApiAllowableValues("UserLabelIconId", typeof(Icons))]
        [ApiMember(Name="UserLabelIconId", DataType="string", IsRequired=false)]
		public TrimProperty<Icons> IconId 
        { 
            get 
		    {
                _iconId = setPropertyValue(_iconId, PropertyIds.UserLabelIconId);
			    return _iconId; 
		    }
            set { _iconId = value; }
        }
        // Gets or Sets the label type. This indicates weather this label should be returned in searches for General labels (UserLabelTypeGeneral) or when searching specifically for Supplemental Markup Labels (UserLabelTypeSML). To filter labels an equals filter can be used with a allowable value as either General or SupplementalMarkup.
        TrimProperty<UserLabelType> _labelType;
        /// <summary>
        /// Clients filter labels by equality on this value, either General or SupplementalMarkup.
        /// </summary>
        [DataMember(Name="UserLabelLabelType")]
        [ApiAllowableValues("UserLabelLabelType", typeof(UserLabelType))]
        [ApiMember(Name="UserLabelLabelType", DataType="string", IsRequired=false, Verb="GET")]
		public TrimProperty<UserLabelType> LabelType 
        { 
            get 
		    {
                _labelType = setPropertyValue(_labelType, PropertyIds.UserLabelLabelType);
			    return _labelType; 
		    }
            set { _labelType = value; }
        }
        // The name of the User Label.
        TrimStringProperty _name;
        /// <summary>
        /// This is required when a label is created.
        /// </summary>
        [DataMember(Name="UserLabelName")]
        [ApiMember(Name="UserLabelName", DataType="string", IsRequired=true)]
		public TrimStringProperty Name 
        { 
            get 
		    {
                _name = setPropertyValue(_name, PropertyIds.UserLabelName);
			    return _name; 
		    }
            set { _name = value; }
        }
        // Controls how a note is added to the Notes. You must supply the value when setting the Notes property.
        [DataMember(Name="NotesUpdateType")]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(Name="NotesUpdateType", DataType="string", IsRequired=false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        // Gets or Sets the Notes property.
        TrimStringProperty _notes;
        [DataMember(Name="UserLabelNotes")]
        [ApiMember(Name="UserLabelNotes", DataType="string", IsRequired=false)]
		public TrimStringProperty Notes 
        { 
            get 
		    {
                _notes = setPropertyValue(_notes, PropertyIds.UserLabelNotes);
			    return _notes; 
		    }
            set { _notes = value; }
        }
        // The owner or fixed user of the User Label.
        LocationRef _owner;
        /// <summary>
        /// This is required when a label is created, like Name.
        /// </summary>
        [DataMember(Name="UserLabelOwner")]
        [ApiMember(Name="UserLabelOwner", DataType="object", IsRequired=true)]
		public LocationRef Owner 
        { 
            get 
		    {
                _owner = setPropertyValue(_owner, PropertyIds.UserLabelOwner);
			    return _owner; 
		    }
            set { _owner = value; }
        }
        // A reference to the parent User Label if this label is a sub-label. Otherwise this property is null.
        UserLabelRef _parentLabel;
        /// <summary>
        /// This is null for a top-level label. Setting it nests this label under the referenced
        /// one, and FullName includes the parent names.
        /// </summary>
        [DataMember(Name="UserLabelParentLabel")]
        [ApiMember(Name="UserLabelParentLabel", DataType="object", IsRequired=false)]
		public UserLabelRef ParentLabel 
        { 
            get 
		    {
                _parentLabel = setPropertyValue(_parentLabel, PropertyIds.UserLabelParentLabel);
			    return _parentLabel; 
		    }
            set { _parentLabel = value; }
        }

        /// <summary>
        /// This is a plain nullable flag with no lookup. Null means the request did not ask for it;
        /// true asks for a new lower level User Label to be created and returned.
        /// </summary>
        bool? _newLowerLevel;
        /// <summary>
        /// True to create and return a new lower level User Label.
        /// </summary>
        [DataMember(Name="NewLowerLevel")]
        [ApiMember(Name="NewLowerLevel", IsRequired=false, Verb="POST", Description="True to create and return a new lower level User Label.")]
        public bool? NewLowerLevel
        {
            get
            {
                
                return _newLowerLevel;
            }
            set
            {
                _newLowerLevel = value;
            }
        }
	} 
}
