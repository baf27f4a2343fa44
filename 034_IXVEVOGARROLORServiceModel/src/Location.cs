/*
 * Defines the ServiceStack request contract that carries a Location in a POST to /Location and
 * expects a LocationsResponse back. Its serialized members fall into three groups. The first is
 * the action objects tagged for the main action route. The second is two unwrapped
 * auto-properties, NewType and NotesUpdateType. The third is a long run of wrapped values. Each
 * wrapped value has a backing field that its getter passes, with a key, to the inherited
 * setPropertyValue; the getter stores and returns the result, while the setter writes the field
 * directly. The first few wrapped members use literal string keys, and the rest use PropertyIds
 * constants.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// DataContract makes the DataContractSerializer write only DataMember members, under the Name
    /// each one gives. Renaming a C# property therefore leaves its wire name alone, but editing a
    /// DataMember Name changes the payload. Route binds POST /Location to this type.
    /// IReturn&lt;LocationsResponse&gt; lets ServiceStack typed clients deserialize the reply
    /// without naming the response type at each call.
    /// </summary>
    [DataContract]
    [Api("Update a Location object.")]
    [Route("/Location", "POST")]
    public class Location: TrimMainObject, IReturn<LocationsResponse>, INewCopy, ITrimNotes, ITrimAccessControl
    {
        /// <summary>
        /// Starts null and holds whatever the setter last assigned or what setPropertyValue last
        /// returned during a read of SearchDefaults.
        /// </summary>
        private SearchDefaultsDictionary _searchDefaults;
        /// <summary>
        /// Gets or sets the SearchDefaults.
        /// </summary>
        /// <value>The SearchDefaults.</value>
        [DataMember(Name = "SearchDefaults")]
        public SearchDefaultsDictionary SearchDefaults
        {
            // Reading is not side-effect free: every get writes the backing field before
            // returning, so even a read-only pass such as serialization can change the stored
            // value.
            get
            {
				// The key is the literal "SearchDefaults" rather than a PropertyIds constant, as
				// with the other dictionary, list and security members that have no ApiMember
				// attribute. The current field value, possibly null, is handed in, and whatever
				// comes back replaces it.
				_searchDefaults = setPropertyValue(_searchDefaults,  "SearchDefaults");
                // Returns the field as it stands after the call above, so the caller sees
                // setPropertyValue's result and not necessarily the value last assigned.
                return _searchDefaults;
            }
            // The setter bypasses setPropertyValue entirely; an assigned value is only passed
            // through it on the next read.
            set { _searchDefaults = value; }
        }

        /// <summary>
        /// Each action property from here to SetPermission carries the same four attributes.
        /// DataMember has no Name, so the JSON member is the property name itself.
        /// MainObjectActionProperty and MainActionRoute tag it for the project's action handling.
        /// ApiMember documents it as an optional POST object. These are auto-properties and stay
        /// null unless a request supplies them.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="SetUserLabel", DataType="object", IsRequired=false, Verb="POST", Description="Allows for the setting of a user label.")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { get; set; }

        /// <summary>
        /// Shares the action attribute set. RemoveUserLabel is serialized under its own property
        /// name because DataMember has no Name argument.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="RemoveUserLabel", DataType="object", IsRequired=false, Verb="POST", Description="Allows for the removal of an object from a user label.")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { get; set; }

        /// <summary>
        /// The ApiMember Description here is an empty string, so API metadata lists this optional
        /// POST action with no text, unlike its neighbours.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="SetActiveDateRange", DataType="object", IsRequired=false, Verb="POST", Description="")]
        [MainActionRoute]
        public SetActiveDateRange SetActiveDateRange { get; set; }

        /// <summary>
        /// An optional POST action serialized as ChangePositionWithinFavorites. Like all action
        /// properties, it is not routed through setPropertyValue, so reading it has no side
        /// effects.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="ChangePositionWithinFavorites", DataType="object", IsRequired=false, Verb="POST", Description="When search for favorites they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { get; set; }

        /// <summary>
        /// Parallels ChangePositionWithinFavorites but is a distinct type, so a request may carry
        /// either, both or neither.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="ChangePositionWithinUserLabel", DataType="object", IsRequired=false, Verb="POST", Description="When search by UserLabel they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { get; set; }

        /// <summary>
        /// The only action whose property name includes "Location". Because DataMember has no Name,
        /// the wire name DeleteLocation comes straight from the property name.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="DeleteLocation", DataType="object", IsRequired=false, Verb="POST", Description="Delete a Location.")]
        [MainActionRoute]
        public DeleteLocation DeleteLocation { get; set; }

        /// <summary>
        /// Its ApiMember Description is the longest of the actions. The member itself is an
        /// ordinary optional auto-property, and nothing in this class orders it relative to the
        /// others.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="Deactivate", DataType="object", IsRequired=false, Verb="POST", Description="De-activate removes login permissions for a location, removes any outstanding record requests, removes them from access controls and removes their login user name. This function will automatically commit any changes.")]
        [MainActionRoute]
        public Deactivate Deactivate { get; set; }

        /// <summary>
        /// An auto-property like its siblings. It holds a RemoveAllRelationships object supplied in
        /// the body, and null when absent.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="RemoveAllRelationships", DataType="object", IsRequired=false, Verb="POST", Description="Remove all relationships.")]
        [MainActionRoute]
        public RemoveAllRelationships RemoveAllRelationships { get; set; }

        /// <summary>
        /// Documented with the text "Remove a relationship." — the same text
        /// RemoveRelationshipByType uses below.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="RemoveRelationship", DataType="object", IsRequired=false, Verb="POST", Description="Remove a relationship.")]
        [MainActionRoute]
        public RemoveRelationship RemoveRelationship { get; set; }

        /// <summary>
        /// Its ApiMember Description matches RemoveRelationship's exactly, so generated API docs do
        /// not tell these two apart; in this class they differ only by their declared types.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="RemoveRelationshipByType", DataType="object", IsRequired=false, Verb="POST", Description="Remove a relationship.")]
        [MainActionRoute]
        public RemoveRelationshipByType RemoveRelationshipByType { get; set; }

        /// <summary>
        /// The optional POST action serialized as AddRelationship; in this file it is independent
        /// of the relationship-removal actions above.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="AddRelationship", DataType="object", IsRequired=false, Verb="POST", Description="Add a relationship.")]
        [MainActionRoute]
        public AddRelationship AddRelationship { get; set; }


        /// <summary>
        /// The last of the action properties; everything after it is either the type hook, NewType,
        /// or a wrapped value.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [ApiMemberAttribute(Name="SetPermission", DataType="object", IsRequired=false, Verb="POST", Description="Set the permission.")]
        [MainActionRoute]
        public SetPermission SetPermission { get; set; }

        /// <summary>
        /// A protected override of the TrimMainObject hook. It returns BaseObjectTypes.Location for
        /// every instance, whatever the property values are.
        /// </summary>
        protected override BaseObjectTypes getTrimType(){
            return BaseObjectTypes.Location;
        }

        /// <summary>
        /// Exposed to clients as LocationNewType, though the C# name is NewType. ApiAllowableValues
        /// limits the documented choices to Default and Copy. The property is a nullable
        /// auto-property outside the wrapped-value pattern, so it stays null when the request omits
        /// it.
        /// </summary>
        [DataMember(Name = "LocationNewType")]
        [ApiAllowableValues("LocationNewType", new string[] { "Default", "Copy" })]
        [ApiMemberAttribute(Name="LocationNewType", DataType="string", IsRequired=false, Verb="POST", Description="Leave as Default unless creating a New Copy.")]
        public NewType? NewType { get; set; }

        /// <summary>
        /// A list of LocationAddress children under the literal key "ChildAddresses". Like the
        /// other members with a literal key, it has no ApiMember attribute, so it carries no custom
        /// description, required flag or verb in the metadata.
        /// </summary>
        private List<IXVEVO.GARROLOR.ServiceModel.LocationAddress> _childAddresses;
        /// <summary>
        /// Gets or sets the ChildAddresses.
        /// </summary>
        /// <value>The ChildAddresses.</value>
        [DataMember(Name = "ChildAddresses")]
        public  List<IXVEVO.GARROLOR.ServiceModel.LocationAddress> ChildAddresses
        {
            get
            {
				// Same read pattern as SearchDefaults. With no assignment, the list handed to
				// setPropertyValue is null, and whatever it returns, including null, becomes the
				// field.
				_childAddresses = setPropertyValue(_childAddresses,  "ChildAddresses");
                return _childAddresses;
            }
            set { _childAddresses = value; }
        }

        /// <summary>
        /// A list of LocationEAddress children, kept separate from ChildAddresses and looked up by
        /// the literal "ChildEAddresses".
        /// </summary>
        private List<IXVEVO.GARROLOR.ServiceModel.LocationEAddress> _childEAddresses;
        /// <summary>
        /// Gets or sets the ChildEAddresses.
        /// </summary>
        /// <value>The ChildEAddresses.</value>
        [DataMember(Name = "ChildEAddresses")]
        public  List<IXVEVO.GARROLOR.ServiceModel.LocationEAddress> ChildEAddresses
        {
            get
            {
				// The result of setPropertyValue is stored before it is returned, so the list
				// reference can differ from one that was assigned earlier.
				_childEAddresses = setPropertyValue(_childEAddresses,  "ChildEAddresses");
                return _childEAddresses;
            }
            set { _childEAddresses = value; }
        }

        /// <summary>
        /// A TrimAccessControlList serialized as AccessControlList. The wire name and the lookup
        /// key are the same string here, unlike AccessControl below.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        /// <summary>
        /// Gets or sets the AccessControlList.
        /// </summary>
        /// <value>The AccessControlList.</value>
        [DataMember(Name = "AccessControlList")]
        public  TrimAccessControlList AccessControlList
        {
            get
            {
				// A null field from an unset property still reaches setPropertyValue; the getter
				// does no null check of its own.
				_accessControlList = setPropertyValue(_accessControlList,  "AccessControlList");
                return _accessControlList;
            }
            set { _accessControlList = value; }
        }

        /// <summary>
        /// A plain string array, not a wrapped property, looked up by "AllowedAccessControls". Null
        /// and an empty array serialize differently, and which one appears depends on the setter or
        /// on setPropertyValue's return.
        /// </summary>
        private string[] _allowedAccessControls;
        /// <summary>
        /// Gets or sets the AllowedAccessControls.
        /// </summary>
        /// <value>The AllowedAccessControls.</value>
        [DataMember(Name = "AllowedAccessControls")]
        public  string[] AllowedAccessControls
        {
            get
            {
				_allowedAccessControls = setPropertyValue(_allowedAccessControls,  "AllowedAccessControls");
                return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }

        /// <summary>
        /// Serialized as LocationAccessControl but passed to setPropertyValue under
        /// "AccessControl". The wire name and the lookup key differ, so renaming either one does
        /// not rename the other.
        /// </summary>
        private TrimStringProperty _accessControl;
        /// <summary>
        /// Gets or sets the AccessControl.
        /// </summary>
        /// <value>The AccessControl.</value>
        [DataMember(Name = "LocationAccessControl")]
        public  TrimStringProperty AccessControl
        {
            get
            {
				// The key "AccessControl" matches the C# property name, not the DataMember Name
				// above it.
				_accessControl = setPropertyValue(_accessControl,  "AccessControl");
                return _accessControl;
            }
            set { _accessControl = value; }
        }

        /// <summary>
        /// Same split as AccessControl: the wire name is LocationActiveFrom, while the getter key
        /// is "ActiveFrom". It holds a TrimDateTime wrapper rather than a bare DateTime.
        /// </summary>
        private TrimDateTime _activeFrom;
        /// <summary>
        /// Gets or sets the ActiveFrom.
        /// </summary>
        /// <value>The ActiveFrom.</value>
        [DataMember(Name = "LocationActiveFrom")]
        public  TrimDateTime ActiveFrom
        {
            get
            {
				_activeFrom = setPropertyValue(_activeFrom,  "ActiveFrom");
                return _activeFrom;
            }
            set { _activeFrom = value; }
        }

        /// <summary>
        /// Serialized as LocationActiveTo and looked up as "ActiveTo". It is the second
        /// TrimDateTime of this unattributed pair.
        /// </summary>
        private TrimDateTime _activeTo;
        /// <summary>
        /// Gets or sets the ActiveTo.
        /// </summary>
        /// <value>The ActiveTo.</value>
        [DataMember(Name = "LocationActiveTo")]
        public  TrimDateTime ActiveTo
        {
            get
            {
				_activeTo = setPropertyValue(_activeTo,  "ActiveTo");
                return _activeTo;
            }
            set { _activeTo = value; }
        }

        /// <summary>
        /// Serialized as LocationActiveDescription and keyed "ActiveDescription". There is no
        /// ApiMember attribute, so the metadata gives no verb or description for it.
        /// </summary>
        private TrimStringProperty _activeDescription;
        /// <summary>
        /// Gets or sets the ActiveDescription.
        /// </summary>
        /// <value>The ActiveDescription.</value>
        [DataMember(Name = "LocationActiveDescription")]
        public  TrimStringProperty ActiveDescription
        {
            get
            {
				_activeDescription = setPropertyValue(_activeDescription,  "ActiveDescription");
                return _activeDescription;
            }
            set { _activeDescription = value; }
        }

        /// <summary>
        /// Wraps a bool in TrimProperty&lt;bool&gt;. Serialized as LocationIsActive and keyed
        /// "IsActive", following the same split between wire name and key as the three members
        /// above.
        /// </summary>
        private TrimProperty<bool> _isActive;
        /// <summary>
        /// Gets or sets the IsActive.
        /// </summary>
        /// <value>The IsActive.</value>
        [DataMember(Name = "LocationIsActive")]
        public  TrimProperty<bool> IsActive
        {
            get
            {
				_isActive = setPropertyValue(_isActive,  "IsActive");
                return _isActive;
            }
            set { _isActive = value; }
        }

        /// <summary>
        /// From here to Workgroup, each member follows one template. The key is a PropertyIds
        /// constant, and the DataMember and ApiMember names are both that constant's name.
        /// ApiMember sets IsRequired and DataType, and sometimes Verb. This one lists only GET as
        /// its verb.
        /// </summary>
        private TrimStringProperty _actualBarcode;
        /// <summary>
        /// Gets or sets the ActualBarcode.
        /// </summary>
        /// <value>The ActualBarcode.</value>
        [DataMember(Name = "LocationActualBarcode")]
        [ApiMemberAttribute(Name="LocationActualBarcode", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ActualBarcode
        {
            get
            {
				// With a PropertyIds key instead of a string, the key is a typed constant from the
				// PropertyIds type rather than a free string.
				_actualBarcode = setPropertyValue(_actualBarcode, PropertyIds.LocationActualBarcode);
                return _actualBarcode;
            }
            set { _actualBarcode = value; }
        }

        /// <summary>
        /// A string wrapper with no Verb in its ApiMember, so the metadata does not tie it to GET
        /// the way it does ActualBarcode.
        /// </summary>
        private TrimStringProperty _additionalLogin;
        /// <summary>
        /// Gets or sets the AdditionalLogin.
        /// </summary>
        /// <value>The AdditionalLogin.</value>
        [DataMember(Name = "LocationAdditionalLogin")]
        [ApiMemberAttribute(Name="LocationAdditionalLogin", DataType="string", IsRequired=false)]
        public TrimStringProperty AdditionalLogin
        {
            get
            {
				_additionalLogin = setPropertyValue(_additionalLogin, PropertyIds.LocationAdditionalLogin);
                return _additionalLogin;
            }
            set { _additionalLogin = value; }
        }

        /// <summary>
        /// Holds a LocationRef, which ApiMember documents as DataType object. Its metadata lists
        /// GET as the only verb.
        /// </summary>
        private LocationRef _administrator;
        /// <summary>
        /// Gets or sets the Administrator.
        /// </summary>
        /// <value>The Administrator.</value>
        [DataMember(Name = "LocationAdministrator")]
        [ApiMemberAttribute(Name="LocationAdministrator", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef Administrator
        {
            get
            {
				_administrator = setPropertyValue(_administrator, PropertyIds.LocationAdministrator);
                return _administrator;
            }
            set { _administrator = value; }
        }

        /// <summary>
        /// A string wrapper documented with no verb. Serialized and documented under the same
        /// LocationAfterHoursPhoneNumber name.
        /// </summary>
        private TrimStringProperty _afterHoursPhoneNumber;
        /// <summary>
        /// Gets or sets the AfterHoursPhoneNumber.
        /// </summary>
        /// <value>The AfterHoursPhoneNumber.</value>
        [DataMember(Name = "LocationAfterHoursPhoneNumber")]
        [ApiMemberAttribute(Name="LocationAfterHoursPhoneNumber", DataType="string", IsRequired=false)]
        public TrimStringProperty AfterHoursPhoneNumber
        {
            get
            {
				_afterHoursPhoneNumber = setPropertyValue(_afterHoursPhoneNumber, PropertyIds.LocationAfterHoursPhoneNumber);
                return _afterHoursPhoneNumber;
            }
            set { _afterHoursPhoneNumber = value; }
        }

        /// <summary>
        /// Typed as TrimStringProperty, not a list of references, even though the name is plural.
        /// The metadata ties it to GET.
        /// </summary>
        private TrimStringProperty _allAdministrators;
        /// <summary>
        /// Gets or sets the AllAdministrators.
        /// </summary>
        /// <value>The AllAdministrators.</value>
        [DataMember(Name = "LocationAllAdministrators")]
        [ApiMemberAttribute(Name="LocationAllAdministrators", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty AllAdministrators
        {
            get
            {
				_allAdministrators = setPropertyValue(_allAdministrators, PropertyIds.LocationAllAdministrators);
                return _allAdministrators;
            }
            set { _allAdministrators = value; }
        }

        /// <summary>
        /// Another plural-named member kept as a single TrimStringProperty and documented for GET
        /// only.
        /// </summary>
        private TrimStringProperty _allMembers;
        /// <summary>
        /// Gets or sets the AllMembers.
        /// </summary>
        /// <value>The AllMembers.</value>
        [DataMember(Name = "LocationAllMembers")]
        [ApiMemberAttribute(Name="LocationAllMembers", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty AllMembers
        {
            get
            {
				_allMembers = setPropertyValue(_allMembers, PropertyIds.LocationAllMembers);
                return _allMembers;
            }
            set { _allMembers = value; }
        }

        /// <summary>
        /// Documented for GET only. Read through setPropertyValue with
        /// PropertyIds.LocationAllMemberships.
        /// </summary>
        private TrimStringProperty _allMemberships;
        /// <summary>
        /// Gets or sets the AllMemberships.
        /// </summary>
        /// <value>The AllMemberships.</value>
        [DataMember(Name = "LocationAllMemberships")]
        [ApiMemberAttribute(Name="LocationAllMemberships", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty AllMemberships
        {
            get
            {
				_allMemberships = setPropertyValue(_allMemberships, PropertyIds.LocationAllMemberships);
                return _allMemberships;
            }
            set { _allMemberships = value; }
        }

        /// <summary>
        /// Shares the GET-only metadata and string wrapper with AllMemberships. It is looked up by
        /// its own PropertyIds constant, so the two are separate values.
        /// </summary>
        private TrimStringProperty _allMembershipsRecursive;
        /// <summary>
        /// Gets or sets the AllMembershipsRecursive.
        /// </summary>
        /// <value>The AllMembershipsRecursive.</value>
        [DataMember(Name = "LocationAllMembershipsRecursive")]
        [ApiMemberAttribute(Name="LocationAllMembershipsRecursive", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty AllMembershipsRecursive
        {
            get
            {
				_allMembershipsRecursive = setPropertyValue(_allMembershipsRecursive, PropertyIds.LocationAllMembershipsRecursive);
                return _allMembershipsRecursive;
            }
            set { _allMembershipsRecursive = value; }
        }

        /// <summary>
        /// TrimProperty over the UserTypes enum. ApiAllowableValues(typeof(UserTypes)) makes the
        /// docs list the enum's member names, and DataType "string" documents the value as text
        /// rather than a number. The metadata marks it GET only.
        /// </summary>
        private TrimProperty<UserTypes> _basedOnUserType;
        /// <summary>
        /// Gets or sets the BasedOnUserType.
        /// </summary>
        /// <value>The BasedOnUserType.</value>
        [DataMember(Name = "LocationBasedOnUserType")]
        [ApiAllowableValues("LocationBasedOnUserType", typeof(IXVEVO.GARROLOR.ServiceModel.UserTypes))]
        [ApiMemberAttribute(Name="LocationBasedOnUserType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<UserTypes> BasedOnUserType
        {
            get
            {
				_basedOnUserType = setPropertyValue(_basedOnUserType, PropertyIds.LocationBasedOnUserType);
                return _basedOnUserType;
            }
            set { _basedOnUserType = value; }
        }

        /// <summary>
        /// A boolean wrapper documented as DataType boolean. With no verb given, it is not marked
        /// GET only.
        /// </summary>
        private TrimProperty<bool> _canDeliverDirect;
        /// <summary>
        /// Gets or sets the CanDeliverDirect.
        /// </summary>
        /// <value>The CanDeliverDirect.</value>
        [DataMember(Name = "LocationCanDeliverDirect")]
        [ApiMemberAttribute(Name="LocationCanDeliverDirect", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> CanDeliverDirect
        {
            get
            {
				_canDeliverDirect = setPropertyValue(_canDeliverDirect, PropertyIds.LocationCanDeliverDirect);
                return _canDeliverDirect;
            }
            set { _canDeliverDirect = value; }
        }

        /// <summary>
        /// A bool wrapper keyed by PropertyIds.LocationCanLogin; its ApiMember gives no verb.
        /// </summary>
        private TrimProperty<bool> _canLogin;
        /// <summary>
        /// Gets or sets the CanLogin.
        /// </summary>
        /// <value>The CanLogin.</value>
        [DataMember(Name = "LocationCanLogin")]
        [ApiMemberAttribute(Name="LocationCanLogin", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> CanLogin
        {
            get
            {
				_canLogin = setPropertyValue(_canLogin, PropertyIds.LocationCanLogin);
                return _canLogin;
            }
            set { _canLogin = value; }
        }

        /// <summary>
        /// A boolean wrapper whose ApiMember names GET as the verb, unlike CanLogin and
        /// CanDeliverDirect.
        /// </summary>
        private TrimProperty<bool> _canViewAllDetails;
        /// <summary>
        /// Gets or sets the CanViewAllDetails.
        /// </summary>
        /// <value>The CanViewAllDetails.</value>
        [DataMember(Name = "LocationCanViewAllDetails")]
        [ApiMemberAttribute(Name="LocationCanViewAllDetails", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> CanViewAllDetails
        {
            get
            {
				_canViewAllDetails = setPropertyValue(_canViewAllDetails, PropertyIds.LocationCanViewAllDetails);
                return _canViewAllDetails;
            }
            set { _canViewAllDetails = value; }
        }

        /// <summary>
        /// A LocationRef documented as an object and limited to GET in the metadata.
        /// </summary>
        private LocationRef _committee;
        /// <summary>
        /// Gets or sets the Committee.
        /// </summary>
        /// <value>The Committee.</value>
        [DataMember(Name = "LocationCommittee")]
        [ApiMemberAttribute(Name="LocationCommittee", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef Committee
        {
            get
            {
				_committee = setPropertyValue(_committee, PropertyIds.LocationCommittee);
                return _committee;
            }
            set { _committee = value; }
        }

        /// <summary>
        /// The only TrimProperty&lt;int&gt; member, documented as DataType integer. The
        /// RequestResponse members use long instead.
        /// </summary>
        private TrimProperty<int> _cutoffTime;
        /// <summary>
        /// Gets or sets the CutoffTime.
        /// </summary>
        /// <value>The CutoffTime.</value>
        [DataMember(Name = "LocationCutoffTime")]
        [ApiMemberAttribute(Name="LocationCutoffTime", DataType="integer", IsRequired=false)]
        public TrimProperty<int> CutoffTime
        {
            get
            {
				_cutoffTime = setPropertyValue(_cutoffTime, PropertyIds.LocationCutoffTime);
                return _cutoffTime;
            }
            set { _cutoffTime = value; }
        }

        /// <summary>
        /// A TrimDateTime documented as DataType object, because the wrapper is not a bare date
        /// string. Marked GET in the metadata.
        /// </summary>
        private TrimDateTime _dateAccessModified;
        /// <summary>
        /// Gets or sets the DateAccessModified.
        /// </summary>
        /// <value>The DateAccessModified.</value>
        [DataMember(Name = "LocationDateAccessModified")]
        [ApiMemberAttribute(Name="LocationDateAccessModified", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime DateAccessModified
        {
            get
            {
				_dateAccessModified = setPropertyValue(_dateAccessModified, PropertyIds.LocationDateAccessModified);
                return _dateAccessModified;
            }
            set { _dateAccessModified = value; }
        }

        /// <summary>
        /// A TrimDateTime with no verb restriction, so it does not get the GET-only marking that
        /// DateAccessModified and LatestLogin have.
        /// </summary>
        private TrimDateTime _dateOfBirth;
        /// <summary>
        /// Gets or sets the DateOfBirth.
        /// </summary>
        /// <value>The DateOfBirth.</value>
        [DataMember(Name = "LocationDateOfBirth")]
        [ApiMemberAttribute(Name="LocationDateOfBirth", DataType="object", IsRequired=false)]
        public TrimDateTime DateOfBirth
        {
            get
            {
				_dateOfBirth = setPropertyValue(_dateOfBirth, PropertyIds.LocationDateOfBirth);
                return _dateOfBirth;
            }
            set { _dateOfBirth = value; }
        }

        /// <summary>
        /// The one JurisdictionRef member. It is documented as an object with no verb.
        /// </summary>
        private JurisdictionRef _defaultJurisdiction;
        /// <summary>
        /// Gets or sets the DefaultJurisdiction.
        /// </summary>
        /// <value>The DefaultJurisdiction.</value>
        [DataMember(Name = "LocationDefaultJurisdiction")]
        [ApiMemberAttribute(Name="LocationDefaultJurisdiction", DataType="object", IsRequired=false)]
        public JurisdictionRef DefaultJurisdiction
        {
            get
            {
				_defaultJurisdiction = setPropertyValue(_defaultJurisdiction, PropertyIds.LocationDefaultJurisdiction);
                return _defaultJurisdiction;
            }
            set { _defaultJurisdiction = value; }
        }

        /// <summary>
        /// A bool wrapper with no verb. Read through PropertyIds.LocationDeliverContainersOnly.
        /// </summary>
        private TrimProperty<bool> _deliverContainersOnly;
        /// <summary>
        /// Gets or sets the DeliverContainersOnly.
        /// </summary>
        /// <value>The DeliverContainersOnly.</value>
        [DataMember(Name = "LocationDeliverContainersOnly")]
        [ApiMemberAttribute(Name="LocationDeliverContainersOnly", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> DeliverContainersOnly
        {
            get
            {
				_deliverContainersOnly = setPropertyValue(_deliverContainersOnly, PropertyIds.LocationDeliverContainersOnly);
                return _deliverContainersOnly;
            }
            set { _deliverContainersOnly = value; }
        }

        /// <summary>
        /// A LocationRef that the metadata marks GET. This file places no constraint on which
        /// location it may refer to.
        /// </summary>
        private LocationRef _deliveryLocation;
        /// <summary>
        /// Gets or sets the DeliveryLocation.
        /// </summary>
        /// <value>The DeliveryLocation.</value>
        [DataMember(Name = "LocationDeliveryLocation")]
        [ApiMemberAttribute(Name="LocationDeliveryLocation", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef DeliveryLocation
        {
            get
            {
				_deliveryLocation = setPropertyValue(_deliveryLocation, PropertyIds.LocationDeliveryLocation);
                return _deliveryLocation;
            }
            set { _deliveryLocation = value; }
        }

        /// <summary>
        /// A string wrapper, not a validated address type. No format check happens in this class;
        /// the getter only routes through setPropertyValue.
        /// </summary>
        private TrimStringProperty _emailAddress;
        /// <summary>
        /// Gets or sets the EmailAddress.
        /// </summary>
        /// <value>The EmailAddress.</value>
        [DataMember(Name = "LocationEmailAddress")]
        [ApiMemberAttribute(Name="LocationEmailAddress", DataType="string", IsRequired=false)]
        public TrimStringProperty EmailAddress
        {
            get
            {
				_emailAddress = setPropertyValue(_emailAddress, PropertyIds.LocationEmailAddress);
                return _emailAddress;
            }
            set { _emailAddress = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, keyed by PropertyIds.LocationFaxNumber.
        /// </summary>
        private TrimStringProperty _faxNumber;
        /// <summary>
        /// Gets or sets the FaxNumber.
        /// </summary>
        /// <value>The FaxNumber.</value>
        [DataMember(Name = "LocationFaxNumber")]
        [ApiMemberAttribute(Name="LocationFaxNumber", DataType="string", IsRequired=false)]
        public TrimStringProperty FaxNumber
        {
            get
            {
				_faxNumber = setPropertyValue(_faxNumber, PropertyIds.LocationFaxNumber);
                return _faxNumber;
            }
            set { _faxNumber = value; }
        }

        /// <summary>
        /// Documented for GET only. It is a TrimStringProperty, so its length is not limited to a
        /// single character at this layer.
        /// </summary>
        private TrimStringProperty _firstInitial;
        /// <summary>
        /// Gets or sets the FirstInitial.
        /// </summary>
        /// <value>The FirstInitial.</value>
        [DataMember(Name = "LocationFirstInitial")]
        [ApiMemberAttribute(Name="LocationFirstInitial", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FirstInitial
        {
            get
            {
				_firstInitial = setPropertyValue(_firstInitial, PropertyIds.LocationFirstInitial);
                return _firstInitial;
            }
            set { _firstInitial = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, unlike ActualBarcode above, whose metadata names GET.
        /// </summary>
        private TrimStringProperty _foreignBarcode;
        /// <summary>
        /// Gets or sets the ForeignBarcode.
        /// </summary>
        /// <value>The ForeignBarcode.</value>
        [DataMember(Name = "LocationForeignBarcode")]
        [ApiMemberAttribute(Name="LocationForeignBarcode", DataType="string", IsRequired=false)]
        public TrimStringProperty ForeignBarcode
        {
            get
            {
				_foreignBarcode = setPropertyValue(_foreignBarcode, PropertyIds.LocationForeignBarcode);
                return _foreignBarcode;
            }
            set { _foreignBarcode = value; }
        }

        /// <summary>
        /// A string wrapper marked GET in the metadata. It is paired by name with InformalPreamble
        /// further down, but each has its own PropertyIds key.
        /// </summary>
        private TrimStringProperty _formalPreamble;
        /// <summary>
        /// Gets or sets the FormalPreamble.
        /// </summary>
        /// <value>The FormalPreamble.</value>
        [DataMember(Name = "LocationFormalPreamble")]
        [ApiMemberAttribute(Name="LocationFormalPreamble", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FormalPreamble
        {
            get
            {
				_formalPreamble = setPropertyValue(_formalPreamble, PropertyIds.LocationFormalPreamble);
                return _formalPreamble;
            }
            set { _formalPreamble = value; }
        }

        /// <summary>
        /// Documented for GET only. Like the other wrapped values, it is filled on read by
        /// setPropertyValue, not computed in this class.
        /// </summary>
        private TrimStringProperty _formattedAddress;
        /// <summary>
        /// Gets or sets the FormattedAddress.
        /// </summary>
        /// <value>The FormattedAddress.</value>
        [DataMember(Name = "LocationFormattedAddress")]
        [ApiMemberAttribute(Name="LocationFormattedAddress", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FormattedAddress
        {
            get
            {
				_formattedAddress = setPropertyValue(_formattedAddress, PropertyIds.LocationFormattedAddress);
                return _formattedAddress;
            }
            set { _formattedAddress = value; }
        }

        /// <summary>
        /// A string wrapper marked GET. It is looked up separately from FullFormattedName, so the
        /// two can hold different values.
        /// </summary>
        private TrimStringProperty _formattedName;
        /// <summary>
        /// Gets or sets the FormattedName.
        /// </summary>
        /// <value>The FormattedName.</value>
        [DataMember(Name = "LocationFormattedName")]
        [ApiMemberAttribute(Name="LocationFormattedName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FormattedName
        {
            get
            {
				_formattedName = setPropertyValue(_formattedName, PropertyIds.LocationFormattedName);
                return _formattedName;
            }
            set { _formattedName = value; }
        }

        /// <summary>
        /// Documented for GET only, under the name LocationFullFormattedName in both DataMember and
        /// ApiMember.
        /// </summary>
        private TrimStringProperty _fullFormattedName;
        /// <summary>
        /// Gets or sets the FullFormattedName.
        /// </summary>
        /// <value>The FullFormattedName.</value>
        [DataMember(Name = "LocationFullFormattedName")]
        [ApiMemberAttribute(Name="LocationFullFormattedName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty FullFormattedName
        {
            get
            {
				_fullFormattedName = setPropertyValue(_fullFormattedName, PropertyIds.LocationFullFormattedName);
                return _fullFormattedName;
            }
            set { _fullFormattedName = value; }
        }

        /// <summary>
        /// TrimProperty over the Gender enum. For example, if Gender declares three members, the
        /// docs list those three names as the allowable strings. DataType "string" documents the
        /// value as text, and no verb is set.
        /// </summary>
        private TrimProperty<Gender> _genderValue;
        /// <summary>
        /// Gets or sets the GenderValue.
        /// </summary>
        /// <value>The GenderValue.</value>
        [DataMember(Name = "LocationGenderValue")]
        [ApiAllowableValues("LocationGenderValue", typeof(IXVEVO.GARROLOR.ServiceModel.Gender))]
        [ApiMemberAttribute(Name="LocationGenderValue", DataType="string", IsRequired=false)]
        public TrimProperty<Gender> GenderValue
        {
            get
            {
				_genderValue = setPropertyValue(_genderValue, PropertyIds.LocationGenderValue);
                return _genderValue;
            }
            set { _genderValue = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, keyed by PropertyIds.LocationGivenNames.
        /// </summary>
        private TrimStringProperty _givenNames;
        /// <summary>
        /// Gets or sets the GivenNames.
        /// </summary>
        /// <value>The GivenNames.</value>
        [DataMember(Name = "LocationGivenNames")]
        [ApiMemberAttribute(Name="LocationGivenNames", DataType="string", IsRequired=false)]
        public TrimStringProperty GivenNames
        {
            get
            {
				_givenNames = setPropertyValue(_givenNames, PropertyIds.LocationGivenNames);
                return _givenNames;
            }
            set { _givenNames = value; }
        }

        /// <summary>
        /// Stored as a TrimStringProperty, so any coordinate format is carried as text; this class
        /// does no parsing.
        /// </summary>
        private TrimStringProperty _gpsLocation;
        /// <summary>
        /// Gets or sets the GpsLocation.
        /// </summary>
        /// <value>The GpsLocation.</value>
        [DataMember(Name = "LocationGpsLocation")]
        [ApiMemberAttribute(Name="LocationGpsLocation", DataType="string", IsRequired=false)]
        public TrimStringProperty GpsLocation
        {
            get
            {
				_gpsLocation = setPropertyValue(_gpsLocation, PropertyIds.LocationGpsLocation);
                return _gpsLocation;
            }
            set { _gpsLocation = value; }
        }

        /// <summary>
        /// A bool wrapper that the metadata marks GET. Keyed by PropertyIds.LocationHasAValidLogin.
        /// </summary>
        private TrimProperty<bool> _hasAValidLogin;
        /// <summary>
        /// Gets or sets the HasAValidLogin.
        /// </summary>
        /// <value>The HasAValidLogin.</value>
        [DataMember(Name = "LocationHasAValidLogin")]
        [ApiMemberAttribute(Name="LocationHasAValidLogin", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> HasAValidLogin
        {
            get
            {
				_hasAValidLogin = setPropertyValue(_hasAValidLogin, PropertyIds.LocationHasAValidLogin);
                return _hasAValidLogin;
            }
            set { _hasAValidLogin = value; }
        }

        /// <summary>
        /// A string wrapper documented for GET only.
        /// </summary>
        private TrimStringProperty _holdingOrganizationName;
        /// <summary>
        /// Gets or sets the HoldingOrganizationName.
        /// </summary>
        /// <value>The HoldingOrganizationName.</value>
        [DataMember(Name = "LocationHoldingOrganizationName")]
        [ApiMemberAttribute(Name="LocationHoldingOrganizationName", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty HoldingOrganizationName
        {
            get
            {
				_holdingOrganizationName = setPropertyValue(_holdingOrganizationName, PropertyIds.LocationHoldingOrganizationName);
                return _holdingOrganizationName;
            }
            set { _holdingOrganizationName = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, serialized as LocationHomeDataset.
        /// </summary>
        private TrimStringProperty _homeDataset;
        /// <summary>
        /// Gets or sets the HomeDataset.
        /// </summary>
        /// <value>The HomeDataset.</value>
        [DataMember(Name = "LocationHomeDataset")]
        [ApiMemberAttribute(Name="LocationHomeDataset", DataType="string", IsRequired=false)]
        public TrimStringProperty HomeDataset
        {
            get
            {
				_homeDataset = setPropertyValue(_homeDataset, PropertyIds.LocationHomeDataset);
                return _homeDataset;
            }
            set { _homeDataset = value; }
        }

        /// <summary>
        /// A string wrapper with no verb. LongHonorific further down is a separate member with its
        /// own key.
        /// </summary>
        private TrimStringProperty _honorific;
        /// <summary>
        /// Gets or sets the Honorific.
        /// </summary>
        /// <value>The Honorific.</value>
        [DataMember(Name = "LocationHonorific")]
        [ApiMemberAttribute(Name="LocationHonorific", DataType="string", IsRequired=false)]
        public TrimStringProperty Honorific
        {
            get
            {
				_honorific = setPropertyValue(_honorific, PropertyIds.LocationHonorific);
                return _honorific;
            }
            set { _honorific = value; }
        }

        /// <summary>
        /// Despite the name, this is a string wrapper, not a numeric type, so leading zeros or
        /// letters are carried as given.
        /// </summary>
        private TrimStringProperty _idNumber;
        /// <summary>
        /// Gets or sets the IdNumber.
        /// </summary>
        /// <value>The IdNumber.</value>
        [DataMember(Name = "LocationIdNumber")]
        [ApiMemberAttribute(Name="LocationIdNumber", DataType="string", IsRequired=false)]
        public TrimStringProperty IdNumber
        {
            get
            {
				_idNumber = setPropertyValue(_idNumber, PropertyIds.LocationIdNumber);
                return _idNumber;
            }
            set { _idNumber = value; }
        }

        /// <summary>
        /// Marked GET in the metadata, like FormalPreamble.
        /// </summary>
        private TrimStringProperty _informalPreamble;
        /// <summary>
        /// Gets or sets the InformalPreamble.
        /// </summary>
        /// <value>The InformalPreamble.</value>
        [DataMember(Name = "LocationInformalPreamble")]
        [ApiMemberAttribute(Name="LocationInformalPreamble", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty InformalPreamble
        {
            get
            {
				_informalPreamble = setPropertyValue(_informalPreamble, PropertyIds.LocationInformalPreamble);
                return _informalPreamble;
            }
            set { _informalPreamble = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, distinct from FirstInitial, which is marked GET.
        /// </summary>
        private TrimStringProperty _initials;
        /// <summary>
        /// Gets or sets the Initials.
        /// </summary>
        /// <value>The Initials.</value>
        [DataMember(Name = "LocationInitials")]
        [ApiMemberAttribute(Name="LocationInitials", DataType="string", IsRequired=false)]
        public TrimStringProperty Initials
        {
            get
            {
				_initials = setPropertyValue(_initials, PropertyIds.LocationInitials);
                return _initials;
            }
            set { _initials = value; }
        }

        /// <summary>
        /// A string wrapper marked GET. It is separate from EmailAddress, which carries no verb,
        /// and is looked up by its own PropertyIds constant.
        /// </summary>
        private TrimStringProperty _internetMailAddress;
        /// <summary>
        /// Gets or sets the InternetMailAddress.
        /// </summary>
        /// <value>The InternetMailAddress.</value>
        [DataMember(Name = "LocationInternetMailAddress")]
        [ApiMemberAttribute(Name="LocationInternetMailAddress", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty InternetMailAddress
        {
            get
            {
				_internetMailAddress = setPropertyValue(_internetMailAddress, PropertyIds.LocationInternetMailAddress);
                return _internetMailAddress;
            }
            set { _internetMailAddress = value; }
        }

        /// <summary>
        /// A bool wrapper documented as DataType boolean, with no verb.
        /// </summary>
        private TrimProperty<bool> _isVisitor;
        /// <summary>
        /// Gets or sets the IsVisitor.
        /// </summary>
        /// <value>The IsVisitor.</value>
        [DataMember(Name = "LocationIsVisitor")]
        [ApiMemberAttribute(Name="LocationIsVisitor", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsVisitor
        {
            get
            {
				_isVisitor = setPropertyValue(_isVisitor, PropertyIds.LocationIsVisitor);
                return _isVisitor;
            }
            set { _isVisitor = value; }
        }

        /// <summary>
        /// A bool wrapper with no verb, keyed by PropertyIds.LocationIsWithin.
        /// </summary>
        private TrimProperty<bool> _isWithin;
        /// <summary>
        /// Gets or sets the IsWithin.
        /// </summary>
        /// <value>The IsWithin.</value>
        [DataMember(Name = "LocationIsWithin")]
        [ApiMemberAttribute(Name="LocationIsWithin", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> IsWithin
        {
            get
            {
				_isWithin = setPropertyValue(_isWithin, PropertyIds.LocationIsWithin);
                return _isWithin;
            }
            set { _isWithin = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, serialized as LocationJobDescription.
        /// </summary>
        private TrimStringProperty _jobDescription;
        /// <summary>
        /// Gets or sets the JobDescription.
        /// </summary>
        /// <value>The JobDescription.</value>
        [DataMember(Name = "LocationJobDescription")]
        [ApiMemberAttribute(Name="LocationJobDescription", DataType="string", IsRequired=false)]
        public TrimStringProperty JobDescription
        {
            get
            {
				_jobDescription = setPropertyValue(_jobDescription, PropertyIds.LocationJobDescription);
                return _jobDescription;
            }
            set { _jobDescription = value; }
        }

        /// <summary>
        /// A boolean wrapper with no verb. Whether address history is kept is not acted on in this
        /// class; the value is only carried.
        /// </summary>
        private TrimProperty<bool> _keepAddressHistory;
        /// <summary>
        /// Gets or sets the KeepAddressHistory.
        /// </summary>
        /// <value>The KeepAddressHistory.</value>
        [DataMember(Name = "LocationKeepAddressHistory")]
        [ApiMemberAttribute(Name="LocationKeepAddressHistory", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> KeepAddressHistory
        {
            get
            {
				_keepAddressHistory = setPropertyValue(_keepAddressHistory, PropertyIds.LocationKeepAddressHistory);
                return _keepAddressHistory;
            }
            set { _keepAddressHistory = value; }
        }

        /// <summary>
        /// A TrimDateTime documented as an object and marked GET.
        /// </summary>
        private TrimDateTime _latestLogin;
        /// <summary>
        /// Gets or sets the LatestLogin.
        /// </summary>
        /// <value>The LatestLogin.</value>
        [DataMember(Name = "LocationLatestLogin")]
        [ApiMemberAttribute(Name="LocationLatestLogin", DataType="object", IsRequired=false, Verb="GET")]
        public TrimDateTime LatestLogin
        {
            get
            {
				_latestLogin = setPropertyValue(_latestLogin, PropertyIds.LocationLatestLogin);
                return _latestLogin;
            }
            set { _latestLogin = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, keyed by PropertyIds.LocationLdapSynchDN and serialized
        /// under the same name.
        /// </summary>
        private TrimStringProperty _ldapSynchDN;
        /// <summary>
        /// Gets or sets the LdapSynchDN.
        /// </summary>
        /// <value>The LdapSynchDN.</value>
        [DataMember(Name = "LocationLdapSynchDN")]
        [ApiMemberAttribute(Name="LocationLdapSynchDN", DataType="string", IsRequired=false)]
        public TrimStringProperty LdapSynchDN
        {
            get
            {
				_ldapSynchDN = setPropertyValue(_ldapSynchDN, PropertyIds.LocationLdapSynchDN);
                return _ldapSynchDN;
            }
            set { _ldapSynchDN = value; }
        }

        /// <summary>
        /// A bool wrapper with no verb. It is read and written independently of LdapSynchDN and
        /// LdapSynchLastUpdated.
        /// </summary>
        private TrimProperty<bool> _ldapSynchEnabled;
        /// <summary>
        /// Gets or sets the LdapSynchEnabled.
        /// </summary>
        /// <value>The LdapSynchEnabled.</value>
        [DataMember(Name = "LocationLdapSynchEnabled")]
        [ApiMemberAttribute(Name="LocationLdapSynchEnabled", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> LdapSynchEnabled
        {
            get
            {
				_ldapSynchEnabled = setPropertyValue(_ldapSynchEnabled, PropertyIds.LocationLdapSynchEnabled);
                return _ldapSynchEnabled;
            }
            set { _ldapSynchEnabled = value; }
        }

        /// <summary>
        /// A TrimDateTime with no verb, so unlike LatestLogin it is not marked GET in the metadata.
        /// </summary>
        private TrimDateTime _ldapSynchLastUpdated;
        /// <summary>
        /// Gets or sets the LdapSynchLastUpdated.
        /// </summary>
        /// <value>The LdapSynchLastUpdated.</value>
        [DataMember(Name = "LocationLdapSynchLastUpdated")]
        [ApiMemberAttribute(Name="LocationLdapSynchLastUpdated", DataType="object", IsRequired=false)]
        public TrimDateTime LdapSynchLastUpdated
        {
            get
            {
				_ldapSynchLastUpdated = setPropertyValue(_ldapSynchLastUpdated, PropertyIds.LocationLdapSynchLastUpdated);
                return _ldapSynchLastUpdated;
            }
            set { _ldapSynchLastUpdated = value; }
        }

        /// <summary>
        /// A string wrapper marked GET, serialized as LocationLoginDetails.
        /// </summary>
        private TrimStringProperty _loginDetails;
        /// <summary>
        /// Gets or sets the LoginDetails.
        /// </summary>
        /// <value>The LoginDetails.</value>
        [DataMember(Name = "LocationLoginDetails")]
        [ApiMemberAttribute(Name="LocationLoginDetails", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty LoginDetails
        {
            get
            {
				_loginDetails = setPropertyValue(_loginDetails, PropertyIds.LocationLoginDetails);
                return _loginDetails;
            }
            set { _loginDetails = value; }
        }

        /// <summary>
        /// A TrimDateTime with no verb, documented as DataType object.
        /// </summary>
        private TrimDateTime _loginExpires;
        /// <summary>
        /// Gets or sets the LoginExpires.
        /// </summary>
        /// <value>The LoginExpires.</value>
        [DataMember(Name = "LocationLoginExpires")]
        [ApiMemberAttribute(Name="LocationLoginExpires", DataType="object", IsRequired=false)]
        public TrimDateTime LoginExpires
        {
            get
            {
				_loginExpires = setPropertyValue(_loginExpires, PropertyIds.LocationLoginExpires);
                return _loginExpires;
            }
            set { _loginExpires = value; }
        }

        /// <summary>
        /// A string wrapper with no verb. It shares no backing field with AdditionalLogin or
        /// SecondAdditionalLogin.
        /// </summary>
        private TrimStringProperty _logsInAs;
        /// <summary>
        /// Gets or sets the LogsInAs.
        /// </summary>
        /// <value>The LogsInAs.</value>
        [DataMember(Name = "LocationLogsInAs")]
        [ApiMemberAttribute(Name="LocationLogsInAs", DataType="string", IsRequired=false)]
        public TrimStringProperty LogsInAs
        {
            get
            {
				_logsInAs = setPropertyValue(_logsInAs, PropertyIds.LocationLogsInAs);
                return _logsInAs;
            }
            set { _logsInAs = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, separate from Honorific, with its own PropertyIds key.
        /// </summary>
        private TrimStringProperty _longHonorific;
        /// <summary>
        /// Gets or sets the LongHonorific.
        /// </summary>
        /// <value>The LongHonorific.</value>
        [DataMember(Name = "LocationLongHonorific")]
        [ApiMemberAttribute(Name="LocationLongHonorific", DataType="string", IsRequired=false)]
        public TrimStringProperty LongHonorific
        {
            get
            {
				_longHonorific = setPropertyValue(_longHonorific, PropertyIds.LocationLongHonorific);
                return _longHonorific;
            }
            set { _longHonorific = value; }
        }

        /// <summary>
        /// A string wrapper with no verb. No phone format is enforced here.
        /// </summary>
        private TrimStringProperty _mobileNumber;
        /// <summary>
        /// Gets or sets the MobileNumber.
        /// </summary>
        /// <value>The MobileNumber.</value>
        [DataMember(Name = "LocationMobileNumber")]
        [ApiMemberAttribute(Name="LocationMobileNumber", DataType="string", IsRequired=false)]
        public TrimStringProperty MobileNumber
        {
            get
            {
				_mobileNumber = setPropertyValue(_mobileNumber, PropertyIds.LocationMobileNumber);
                return _mobileNumber;
            }
            set { _mobileNumber = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, serialized as LocationNickName.
        /// </summary>
        private TrimStringProperty _nickName;
        /// <summary>
        /// Gets or sets the NickName.
        /// </summary>
        /// <value>The NickName.</value>
        [DataMember(Name = "LocationNickName")]
        [ApiMemberAttribute(Name="LocationNickName", DataType="string", IsRequired=false)]
        public TrimStringProperty NickName
        {
            get
            {
				_nickName = setPropertyValue(_nickName, PropertyIds.LocationNickName);
                return _nickName;
            }
            set { _nickName = value; }
        }

        /// <summary>
        /// Gets or sets the NotesUpdateType.
        /// </summary>
        /// <value>The NotesUpdateType.</value>
        [DataMember(Name = "NotesUpdateType")]
        [ApiAllowableValues("NotesUpdateType", typeof(IXVEVO.GARROLOR.ServiceModel.NotesUpdateType))]
        [ApiMemberAttribute(Name="NotesUpdateType", DataType="string", IsRequired=false)]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// Notes is wrapped like the other values. NotesUpdateType, just above, is a plain
        /// auto-property that is not routed through setPropertyValue, so it stays null unless a
        /// request sets it.
        /// </summary>
        private TrimStringProperty _notes;
        /// <summary>
        /// Gets or sets the Notes.
        /// </summary>
        /// <value>The Notes.</value>
        [DataMember(Name = "LocationNotes")]
        [ApiMemberAttribute(Name="LocationNotes", DataType="string", IsRequired=false)]
        public TrimStringProperty Notes
        {
            get
            {
				_notes = setPropertyValue(_notes, PropertyIds.LocationNotes);
                return _notes;
            }
            set { _notes = value; }
        }

        /// <summary>
        /// A string wrapper marked GET. It holds a single TrimStringProperty, not a list, despite
        /// the plural name.
        /// </summary>
        private TrimStringProperty _oldPostalAddresses;
        /// <summary>
        /// Gets or sets the OldPostalAddresses.
        /// </summary>
        /// <value>The OldPostalAddresses.</value>
        [DataMember(Name = "LocationOldPostalAddresses")]
        [ApiMemberAttribute(Name="LocationOldPostalAddresses", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty OldPostalAddresses
        {
            get
            {
				_oldPostalAddresses = setPropertyValue(_oldPostalAddresses, PropertyIds.LocationOldPostalAddresses);
                return _oldPostalAddresses;
            }
            set { _oldPostalAddresses = value; }
        }

        /// <summary>
        /// The ISO-suffixed counterpart of OldPostalAddresses, with its own PropertyIds key and
        /// GET-only metadata.
        /// </summary>
        private TrimStringProperty _oldPostalAddressesISO;
        /// <summary>
        /// Gets or sets the OldPostalAddressesISO.
        /// </summary>
        /// <value>The OldPostalAddressesISO.</value>
        [DataMember(Name = "LocationOldPostalAddressesISO")]
        [ApiMemberAttribute(Name="LocationOldPostalAddressesISO", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty OldPostalAddressesISO
        {
            get
            {
				_oldPostalAddressesISO = setPropertyValue(_oldPostalAddressesISO, PropertyIds.LocationOldPostalAddressesISO);
                return _oldPostalAddressesISO;
            }
            set { _oldPostalAddressesISO = value; }
        }

        /// <summary>
        /// A string wrapper marked GET, keyed by PropertyIds.LocationOldStreetAddresses.
        /// </summary>
        private TrimStringProperty _oldStreetAddresses;
        /// <summary>
        /// Gets or sets the OldStreetAddresses.
        /// </summary>
        /// <value>The OldStreetAddresses.</value>
        [DataMember(Name = "LocationOldStreetAddresses")]
        [ApiMemberAttribute(Name="LocationOldStreetAddresses", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty OldStreetAddresses
        {
            get
            {
				_oldStreetAddresses = setPropertyValue(_oldStreetAddresses, PropertyIds.LocationOldStreetAddresses);
                return _oldStreetAddresses;
            }
            set { _oldStreetAddresses = value; }
        }

        /// <summary>
        /// Paired by name with OldStreetAddresses but stored in its own field under its own key,
        /// and marked GET.
        /// </summary>
        private TrimStringProperty _oldStreetAddressesISO;
        /// <summary>
        /// Gets or sets the OldStreetAddressesISO.
        /// </summary>
        /// <value>The OldStreetAddressesISO.</value>
        [DataMember(Name = "LocationOldStreetAddressesISO")]
        [ApiMemberAttribute(Name="LocationOldStreetAddressesISO", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty OldStreetAddressesISO
        {
            get
            {
				_oldStreetAddressesISO = setPropertyValue(_oldStreetAddressesISO, PropertyIds.LocationOldStreetAddressesISO);
                return _oldStreetAddressesISO;
            }
            set { _oldStreetAddressesISO = value; }
        }

        /// <summary>
        /// A bool wrapper marked GET. It is unrelated at this layer to the Permissions dictionary
        /// at the end of the class.
        /// </summary>
        private TrimProperty<bool> _permissionsCustomized;
        /// <summary>
        /// Gets or sets the PermissionsCustomized.
        /// </summary>
        /// <value>The PermissionsCustomized.</value>
        [DataMember(Name = "LocationPermissionsCustomized")]
        [ApiMemberAttribute(Name="LocationPermissionsCustomized", DataType="boolean", IsRequired=false, Verb="GET")]
        public TrimProperty<bool> PermissionsCustomized
        {
            get
            {
				_permissionsCustomized = setPropertyValue(_permissionsCustomized, PropertyIds.LocationPermissionsCustomized);
                return _permissionsCustomized;
            }
            set { _permissionsCustomized = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, separate from MobileNumber and AfterHoursPhoneNumber.
        /// </summary>
        private TrimStringProperty _phoneNumber;
        /// <summary>
        /// Gets or sets the PhoneNumber.
        /// </summary>
        /// <value>The PhoneNumber.</value>
        [DataMember(Name = "LocationPhoneNumber")]
        [ApiMemberAttribute(Name="LocationPhoneNumber", DataType="string", IsRequired=false)]
        public TrimStringProperty PhoneNumber
        {
            get
            {
				_phoneNumber = setPropertyValue(_phoneNumber, PropertyIds.LocationPhoneNumber);
                return _phoneNumber;
            }
            set { _phoneNumber = value; }
        }

        /// <summary>
        /// A LocationRef documented as an object and marked GET in the metadata.
        /// </summary>
        private LocationRef _position;
        /// <summary>
        /// Gets or sets the Position.
        /// </summary>
        /// <value>The Position.</value>
        [DataMember(Name = "LocationPosition")]
        [ApiMemberAttribute(Name="LocationPosition", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef Position
        {
            get
            {
				_position = setPropertyValue(_position, PropertyIds.LocationPosition);
                return _position;
            }
            set { _position = value; }
        }

        /// <summary>
        /// A string wrapper marked GET. StreetAddress, further down, is stored separately.
        /// </summary>
        private TrimStringProperty _postalAddress;
        /// <summary>
        /// Gets or sets the PostalAddress.
        /// </summary>
        /// <value>The PostalAddress.</value>
        [DataMember(Name = "LocationPostalAddress")]
        [ApiMemberAttribute(Name="LocationPostalAddress", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty PostalAddress
        {
            get
            {
				_postalAddress = setPropertyValue(_postalAddress, PropertyIds.LocationPostalAddress);
                return _postalAddress;
            }
            set { _postalAddress = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, serialized as LocationPostNominal.
        /// </summary>
        private TrimStringProperty _postNominal;
        /// <summary>
        /// Gets or sets the PostNominal.
        /// </summary>
        /// <value>The PostNominal.</value>
        [DataMember(Name = "LocationPostNominal")]
        [ApiMemberAttribute(Name="LocationPostNominal", DataType="string", IsRequired=false)]
        public TrimStringProperty PostNominal
        {
            get
            {
				_postNominal = setPropertyValue(_postNominal, PropertyIds.LocationPostNominal);
                return _postNominal;
            }
            set { _postNominal = value; }
        }

        /// <summary>
        /// A LocationRef marked GET, alongside Committee, Workgroup and Position, which have the
        /// same shape.
        /// </summary>
        private LocationRef _projectTeam;
        /// <summary>
        /// Gets or sets the ProjectTeam.
        /// </summary>
        /// <value>The ProjectTeam.</value>
        [DataMember(Name = "LocationProjectTeam")]
        [ApiMemberAttribute(Name="LocationProjectTeam", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef ProjectTeam
        {
            get
            {
				_projectTeam = setPropertyValue(_projectTeam, PropertyIds.LocationProjectTeam);
                return _projectTeam;
            }
            set { _projectTeam = value; }
        }

        /// <summary>
        /// Typed as RecordRef rather than LocationRef. It is documented as an object with no verb.
        /// </summary>
        private RecordRef _providerContainer;
        /// <summary>
        /// Gets or sets the ProviderContainer.
        /// </summary>
        /// <value>The ProviderContainer.</value>
        [DataMember(Name = "LocationProviderContainer")]
        [ApiMemberAttribute(Name="LocationProviderContainer", DataType="object", IsRequired=false)]
        public RecordRef ProviderContainer
        {
            get
            {
				_providerContainer = setPropertyValue(_providerContainer, PropertyIds.LocationProviderContainer);
                return _providerContainer;
            }
            set { _providerContainer = value; }
        }

        /// <summary>
        /// Typed as RecordTypeRef, the only member of that type here, and documented with no verb.
        /// </summary>
        private RecordTypeRef _providerLogRecordType;
        /// <summary>
        /// Gets or sets the ProviderLogRecordType.
        /// </summary>
        /// <value>The ProviderLogRecordType.</value>
        [DataMember(Name = "LocationProviderLogRecordType")]
        [ApiMemberAttribute(Name="LocationProviderLogRecordType", DataType="object", IsRequired=false)]
        public RecordTypeRef ProviderLogRecordType
        {
            get
            {
				_providerLogRecordType = setPropertyValue(_providerLogRecordType, PropertyIds.LocationProviderLogRecordType);
                return _providerLogRecordType;
            }
            set { _providerLogRecordType = value; }
        }

        /// <summary>
        /// TrimProperty&lt;long&gt; documented as DataType integer. It is one of three long-valued
        /// RequestResponse members, each with its own key.
        /// </summary>
        private TrimProperty<long> _requestResponseHigh;
        /// <summary>
        /// Gets or sets the RequestResponseHigh.
        /// </summary>
        /// <value>The RequestResponseHigh.</value>
        [DataMember(Name = "LocationRequestResponseHigh")]
        [ApiMemberAttribute(Name="LocationRequestResponseHigh", DataType="integer", IsRequired=false)]
        public TrimProperty<long> RequestResponseHigh
        {
            get
            {
				_requestResponseHigh = setPropertyValue(_requestResponseHigh, PropertyIds.LocationRequestResponseHigh);
                return _requestResponseHigh;
            }
            set { _requestResponseHigh = value; }
        }

        /// <summary>
        /// A long wrapper with no verb. Nothing in this class orders it against
        /// RequestResponseMedium or RequestResponseHigh.
        /// </summary>
        private TrimProperty<long> _requestResponseLow;
        /// <summary>
        /// Gets or sets the RequestResponseLow.
        /// </summary>
        /// <value>The RequestResponseLow.</value>
        [DataMember(Name = "LocationRequestResponseLow")]
        [ApiMemberAttribute(Name="LocationRequestResponseLow", DataType="integer", IsRequired=false)]
        public TrimProperty<long> RequestResponseLow
        {
            get
            {
				_requestResponseLow = setPropertyValue(_requestResponseLow, PropertyIds.LocationRequestResponseLow);
                return _requestResponseLow;
            }
            set { _requestResponseLow = value; }
        }

        /// <summary>
        /// The third long wrapper in the set, keyed by PropertyIds.LocationRequestResponseMedium.
        /// </summary>
        private TrimProperty<long> _requestResponseMedium;
        /// <summary>
        /// Gets or sets the RequestResponseMedium.
        /// </summary>
        /// <value>The RequestResponseMedium.</value>
        [DataMember(Name = "LocationRequestResponseMedium")]
        [ApiMemberAttribute(Name="LocationRequestResponseMedium", DataType="integer", IsRequired=false)]
        public TrimProperty<long> RequestResponseMedium
        {
            get
            {
				_requestResponseMedium = setPropertyValue(_requestResponseMedium, PropertyIds.LocationRequestResponseMedium);
                return _requestResponseMedium;
            }
            set { _requestResponseMedium = value; }
        }

        /// <summary>
        /// A bool wrapper with no verb, serialized as LocationRequestsNeedApproval.
        /// </summary>
        private TrimProperty<bool> _requestsNeedApproval;
        /// <summary>
        /// Gets or sets the RequestsNeedApproval.
        /// </summary>
        /// <value>The RequestsNeedApproval.</value>
        [DataMember(Name = "LocationRequestsNeedApproval")]
        [ApiMemberAttribute(Name="LocationRequestsNeedApproval", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> RequestsNeedApproval
        {
            get
            {
				_requestsNeedApproval = setPropertyValue(_requestsNeedApproval, PropertyIds.LocationRequestsNeedApproval);
                return _requestsNeedApproval;
            }
            set { _requestsNeedApproval = value; }
        }

        /// <summary>
        /// A TrimDateTime with no verb, documented as DataType object.
        /// </summary>
        private TrimDateTime _reviewDate;
        /// <summary>
        /// Gets or sets the ReviewDate.
        /// </summary>
        /// <value>The ReviewDate.</value>
        [DataMember(Name = "LocationReviewDate")]
        [ApiMemberAttribute(Name="LocationReviewDate", DataType="object", IsRequired=false)]
        public TrimDateTime ReviewDate
        {
            get
            {
				_reviewDate = setPropertyValue(_reviewDate, PropertyIds.LocationReviewDate);
                return _reviewDate;
            }
            set { _reviewDate = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, keyed by PropertyIds.LocationSalutation.
        /// </summary>
        private TrimStringProperty _salutation;
        /// <summary>
        /// Gets or sets the Salutation.
        /// </summary>
        /// <value>The Salutation.</value>
        [DataMember(Name = "LocationSalutation")]
        [ApiMemberAttribute(Name="LocationSalutation", DataType="string", IsRequired=false)]
        public TrimStringProperty Salutation
        {
            get
            {
				_salutation = setPropertyValue(_salutation, PropertyIds.LocationSalutation);
                return _salutation;
            }
            set { _salutation = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, stored apart from AdditionalLogin.
        /// </summary>
        private TrimStringProperty _secondAdditionalLogin;
        /// <summary>
        /// Gets or sets the SecondAdditionalLogin.
        /// </summary>
        /// <value>The SecondAdditionalLogin.</value>
        [DataMember(Name = "LocationSecondAdditionalLogin")]
        [ApiMemberAttribute(Name="LocationSecondAdditionalLogin", DataType="string", IsRequired=false)]
        public TrimStringProperty SecondAdditionalLogin
        {
            get
            {
				_secondAdditionalLogin = setPropertyValue(_secondAdditionalLogin, PropertyIds.LocationSecondAdditionalLogin);
                return _secondAdditionalLogin;
            }
            set { _secondAdditionalLogin = value; }
        }

        /// <summary>
        /// A string wrapper marked GET, separate from SecurityString below.
        /// </summary>
        private TrimStringProperty _securityKeys;
        /// <summary>
        /// Gets or sets the SecurityKeys.
        /// </summary>
        /// <value>The SecurityKeys.</value>
        [DataMember(Name = "LocationSecurityKeys")]
        [ApiMemberAttribute(Name="LocationSecurityKeys", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty SecurityKeys
        {
            get
            {
				_securityKeys = setPropertyValue(_securityKeys, PropertyIds.LocationSecurityKeys);
                return _securityKeys;
            }
            set { _securityKeys = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, so its metadata differs from the GET-only SecurityKeys.
        /// </summary>
        private TrimStringProperty _securityString;
        /// <summary>
        /// Gets or sets the SecurityString.
        /// </summary>
        /// <value>The SecurityString.</value>
        [DataMember(Name = "LocationSecurityString")]
        [ApiMemberAttribute(Name="LocationSecurityString", DataType="string", IsRequired=false)]
        public TrimStringProperty SecurityString
        {
            get
            {
				_securityString = setPropertyValue(_securityString, PropertyIds.LocationSecurityString);
                return _securityString;
            }
            set { _securityString = value; }
        }

        /// <summary>
        /// The only wrapped value whose ApiMember sets IsRequired=true. That flag feeds API
        /// metadata; this class itself does not reject a request without it.
        /// </summary>
        private TrimStringProperty _sortName;
        /// <summary>
        /// Gets or sets the SortName.
        /// </summary>
        /// <value>The SortName.</value>
        [DataMember(Name = "LocationSortName")]
        [ApiMemberAttribute(Name="LocationSortName", DataType="string", IsRequired=true)]
        public TrimStringProperty SortName
        {
            get
            {
				_sortName = setPropertyValue(_sortName, PropertyIds.LocationSortName);
                return _sortName;
            }
            set { _sortName = value; }
        }

        /// <summary>
        /// A string wrapper marked GET, stored separately from PostalAddress.
        /// </summary>
        private TrimStringProperty _streetAddress;
        /// <summary>
        /// Gets or sets the StreetAddress.
        /// </summary>
        /// <value>The StreetAddress.</value>
        [DataMember(Name = "LocationStreetAddress")]
        [ApiMemberAttribute(Name="LocationStreetAddress", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty StreetAddress
        {
            get
            {
				_streetAddress = setPropertyValue(_streetAddress, PropertyIds.LocationStreetAddress);
                return _streetAddress;
            }
            set { _streetAddress = value; }
        }

        /// <summary>
        /// A LocationRef documented as an object and marked GET.
        /// </summary>
        private LocationRef _supervisor;
        /// <summary>
        /// Gets or sets the Supervisor.
        /// </summary>
        /// <value>The Supervisor.</value>
        [DataMember(Name = "LocationSupervisor")]
        [ApiMemberAttribute(Name="LocationSupervisor", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef Supervisor
        {
            get
            {
				_supervisor = setPropertyValue(_supervisor, PropertyIds.LocationSupervisor);
                return _supervisor;
            }
            set { _supervisor = value; }
        }

        /// <summary>
        /// A string wrapper with no verb. SurnamePrefix and SurnameNoPrefix, which follow, each
        /// have their own field and key, so nothing here keeps the three consistent.
        /// </summary>
        private TrimStringProperty _surname;
        /// <summary>
        /// Gets or sets the Surname.
        /// </summary>
        /// <value>The Surname.</value>
        [DataMember(Name = "LocationSurname")]
        [ApiMemberAttribute(Name="LocationSurname", DataType="string", IsRequired=false)]
        public TrimStringProperty Surname
        {
            get
            {
				_surname = setPropertyValue(_surname, PropertyIds.LocationSurname);
                return _surname;
            }
            set { _surname = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, keyed by PropertyIds.LocationSurnameNoPrefix.
        /// </summary>
        private TrimStringProperty _surnameNoPrefix;
        /// <summary>
        /// Gets or sets the SurnameNoPrefix.
        /// </summary>
        /// <value>The SurnameNoPrefix.</value>
        [DataMember(Name = "LocationSurnameNoPrefix")]
        [ApiMemberAttribute(Name="LocationSurnameNoPrefix", DataType="string", IsRequired=false)]
        public TrimStringProperty SurnameNoPrefix
        {
            get
            {
				_surnameNoPrefix = setPropertyValue(_surnameNoPrefix, PropertyIds.LocationSurnameNoPrefix);
                return _surnameNoPrefix;
            }
            set { _surnameNoPrefix = value; }
        }

        /// <summary>
        /// A string wrapper with no verb, serialized as LocationSurnamePrefix.
        /// </summary>
        private TrimStringProperty _surnamePrefix;
        /// <summary>
        /// Gets or sets the SurnamePrefix.
        /// </summary>
        /// <value>The SurnamePrefix.</value>
        [DataMember(Name = "LocationSurnamePrefix")]
        [ApiMemberAttribute(Name="LocationSurnamePrefix", DataType="string", IsRequired=false)]
        public TrimStringProperty SurnamePrefix
        {
            get
            {
				_surnamePrefix = setPropertyValue(_surnamePrefix, PropertyIds.LocationSurnamePrefix);
                return _surnamePrefix;
            }
            set { _surnamePrefix = value; }
        }

        /// <summary>
        /// TrimProperty over the LocationType enum, documented as a string whose allowable values
        /// are that enum's names. No verb is set.
        /// </summary>
        private TrimProperty<LocationType> _typeOfLocation;
        /// <summary>
        /// Gets or sets the TypeOfLocation.
        /// </summary>
        /// <value>The TypeOfLocation.</value>
        [DataMember(Name = "LocationTypeOfLocation")]
        [ApiAllowableValues("LocationTypeOfLocation", typeof(IXVEVO.GARROLOR.ServiceModel.LocationType))]
        [ApiMemberAttribute(Name="LocationTypeOfLocation", DataType="string", IsRequired=false)]
        public TrimProperty<LocationType> TypeOfLocation
        {
            get
            {
				_typeOfLocation = setPropertyValue(_typeOfLocation, PropertyIds.LocationTypeOfLocation);
                return _typeOfLocation;
            }
            set { _typeOfLocation = value; }
        }

        /// <summary>
        /// A LocationRef with no verb, unlike Workgroup and Position, which the metadata marks GET.
        /// </summary>
        private LocationRef _unit;
        /// <summary>
        /// Gets or sets the Unit.
        /// </summary>
        /// <value>The Unit.</value>
        [DataMember(Name = "LocationUnit")]
        [ApiMemberAttribute(Name="LocationUnit", DataType="object", IsRequired=false)]
        public LocationRef Unit
        {
            get
            {
				_unit = setPropertyValue(_unit, PropertyIds.LocationUnit);
                return _unit;
            }
            set { _unit = value; }
        }

        /// <summary>
        /// A LocationRef with no verb, keyed by PropertyIds.LocationUseAddressOf.
        /// </summary>
        private LocationRef _useAddressOf;
        /// <summary>
        /// Gets or sets the UseAddressOf.
        /// </summary>
        /// <value>The UseAddressOf.</value>
        [DataMember(Name = "LocationUseAddressOf")]
        [ApiMemberAttribute(Name="LocationUseAddressOf", DataType="object", IsRequired=false)]
        public LocationRef UseAddressOf
        {
            get
            {
				_useAddressOf = setPropertyValue(_useAddressOf, PropertyIds.LocationUseAddressOf);
                return _useAddressOf;
            }
            set { _useAddressOf = value; }
        }

        /// <summary>
        /// A bool wrapper with no verb, serialized as LocationUsedForStatistics.
        /// </summary>
        private TrimProperty<bool> _usedForStatistics;
        /// <summary>
        /// Gets or sets the UsedForStatistics.
        /// </summary>
        /// <value>The UsedForStatistics.</value>
        [DataMember(Name = "LocationUsedForStatistics")]
        [ApiMemberAttribute(Name="LocationUsedForStatistics", DataType="boolean", IsRequired=false)]
        public TrimProperty<bool> UsedForStatistics
        {
            get
            {
				_usedForStatistics = setPropertyValue(_usedForStatistics, PropertyIds.LocationUsedForStatistics);
                return _usedForStatistics;
            }
            set { _usedForStatistics = value; }
        }

        /// <summary>
        /// A LocationRef with no verb. This class does not tie it to the SecurityProfile or
        /// Permissions members.
        /// </summary>
        private LocationRef _useProfileOf;
        /// <summary>
        /// Gets or sets the UseProfileOf.
        /// </summary>
        /// <value>The UseProfileOf.</value>
        [DataMember(Name = "LocationUseProfileOf")]
        [ApiMemberAttribute(Name="LocationUseProfileOf", DataType="object", IsRequired=false)]
        public LocationRef UseProfileOf
        {
            get
            {
				_useProfileOf = setPropertyValue(_useProfileOf, PropertyIds.LocationUseProfileOf);
                return _useProfileOf;
            }
            set { _useProfileOf = value; }
        }

        /// <summary>
        /// TrimProperty over UserLicenseTypes, documented as a string with that enum's names as
        /// allowable values, and marked GET.
        /// </summary>
        private TrimProperty<UserLicenseTypes> _userLicenseType;
        /// <summary>
        /// Gets or sets the UserLicenseType.
        /// </summary>
        /// <value>The UserLicenseType.</value>
        [DataMember(Name = "LocationUserLicenseType")]
        [ApiAllowableValues("LocationUserLicenseType", typeof(IXVEVO.GARROLOR.ServiceModel.UserLicenseTypes))]
        [ApiMemberAttribute(Name="LocationUserLicenseType", DataType="string", IsRequired=false, Verb="GET")]
        public TrimProperty<UserLicenseTypes> UserLicenseType
        {
            get
            {
				_userLicenseType = setPropertyValue(_userLicenseType, PropertyIds.LocationUserLicenseType);
                return _userLicenseType;
            }
            set { _userLicenseType = value; }
        }

        /// <summary>
        /// Uses the same UserTypes enum as BasedOnUserType but a different key. It has no verb,
        /// while BasedOnUserType is marked GET.
        /// </summary>
        private TrimProperty<UserTypes> _userType;
        /// <summary>
        /// Gets or sets the UserType.
        /// </summary>
        /// <value>The UserType.</value>
        [DataMember(Name = "LocationUserType")]
        [ApiAllowableValues("LocationUserType", typeof(IXVEVO.GARROLOR.ServiceModel.UserTypes))]
        [ApiMemberAttribute(Name="LocationUserType", DataType="string", IsRequired=false)]
        public TrimProperty<UserTypes> UserType
        {
            get
            {
				_userType = setPropertyValue(_userType, PropertyIds.LocationUserType);
                return _userType;
            }
            set { _userType = value; }
        }

        /// <summary>
        /// A string wrapper marked GET, keyed by PropertyIds.LocationViewPaneId.
        /// </summary>
        private TrimStringProperty _viewPaneId;
        /// <summary>
        /// Gets or sets the ViewPaneId.
        /// </summary>
        /// <value>The ViewPaneId.</value>
        [DataMember(Name = "LocationViewPaneId")]
        [ApiMemberAttribute(Name="LocationViewPaneId", DataType="string", IsRequired=false, Verb="GET")]
        public TrimStringProperty ViewPaneId
        {
            get
            {
				_viewPaneId = setPropertyValue(_viewPaneId, PropertyIds.LocationViewPaneId);
                return _viewPaneId;
            }
            set { _viewPaneId = value; }
        }

        /// <summary>
        /// A string wrapper with no verb. No URL format is enforced in this class.
        /// </summary>
        private TrimStringProperty _webPage;
        /// <summary>
        /// Gets or sets the WebPage.
        /// </summary>
        /// <value>The WebPage.</value>
        [DataMember(Name = "LocationWebPage")]
        [ApiMemberAttribute(Name="LocationWebPage", DataType="string", IsRequired=false)]
        public TrimStringProperty WebPage
        {
            get
            {
				_webPage = setPropertyValue(_webPage, PropertyIds.LocationWebPage);
                return _webPage;
            }
            set { _webPage = value; }
        }

        /// <summary>
        /// The last PropertyIds-keyed member: a LocationRef marked GET.
        /// </summary>
        private LocationRef _workgroup;
        /// <summary>
        /// Gets or sets the Workgroup.
        /// </summary>
        /// <value>The Workgroup.</value>
        [DataMember(Name = "LocationWorkgroup")]
        [ApiMemberAttribute(Name="LocationWorkgroup", DataType="object", IsRequired=false, Verb="GET")]
        public LocationRef Workgroup
        {
            get
            {
				_workgroup = setPropertyValue(_workgroup, PropertyIds.LocationWorkgroup);
                return _workgroup;
            }
            set { _workgroup = value; }
        }

        /// <summary>
        /// Returns to the literal-key pattern, with "SecurityProfile" as both the wire name and the
        /// lookup key, and no ApiMember attribute.
        /// </summary>
        private TrimSecurityProfile _securityProfile;
        /// <summary>
        /// Gets or sets the SecurityProfile.
        /// </summary>
        /// <value>The SecurityProfile.</value>
        [DataMember(Name = "SecurityProfile")]
        public  TrimSecurityProfile SecurityProfile
        {
            get
            {
				_securityProfile = setPropertyValue(_securityProfile,  "SecurityProfile");
                return _securityProfile;
            }
            set { _securityProfile = value; }
        }

        /// <summary>
        /// A PermissionsDictionary under the literal key "Permissions", with the same
        /// read-then-store getter as SearchDefaults.
        /// </summary>
        private PermissionsDictionary _permissions;
        /// <summary>
        /// Gets or sets the Permissions.
        /// </summary>
        /// <value>The Permissions.</value>
        [DataMember(Name = "Permissions")]
        public  PermissionsDictionary Permissions
        {
            get
            {
				_permissions = setPropertyValue(_permissions,  "Permissions");
                return _permissions;
            }
            set { _permissions = value; }
        }
    }
}
