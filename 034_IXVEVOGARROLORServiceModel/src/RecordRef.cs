/*
 * Declares a record reference as a ServiceStack data contract. The class pins its object type to
 * BaseObjectTypes.Record through getTrimType and exposes each record attribute as a wrapper-typed
 * property. Every property has the same shape: a private backing field, a getter that passes that
 * field and a key to the inherited setPropertyValue and stores the result back in the field before
 * returning it, and a setter that stores the incoming value unchanged. Three properties key that
 * call with a string literal and all the others use a PropertyIds member. DataMember names set the
 * wire names, and ApiMember and ApiAllowableValues describe the members in the service's API
 * metadata.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Under DataContract, serializers that honour it read and write only members marked
    /// DataMember. The private backing fields therefore stay off the wire, and each property
    /// travels under its DataMember Name rather than its C# name. A serializer reads values through
    /// the getters, so writing an instance out calls setPropertyValue once for every member.
    /// </summary>
    [DataContract]
    public class RecordRef : TrimMainObjectRef
    {
        /// <summary>
        /// Overrides the inherited hook so that this reference identifies itself as the Record
        /// object type. The value is a constant, so every instance reports the same type whatever
        /// its properties hold, including one whose properties were all left null.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Record;
        }

        /// <summary>
        /// This member has no ApiMember attribute, its wire name has no Record prefix, and it keys
        /// setPropertyValue with the literal "AccessControlList" rather than a PropertyIds member.
        /// Like every getter below, it writes the call's result back into the field, so a read can
        /// replace what the setter or an earlier read stored there. Reading twice makes two calls,
        /// the second one receiving the first one's result.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList { get => _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); set => _accessControlList = value; }

        /// <summary>
        /// A plain string array rather than a wrapper type, still routed through the same getter
        /// shape with a literal key. When nothing was set, the field's default null is what the
        /// first read hands to setPropertyValue. Renaming the literal changes only the key passed
        /// to that call, not the wire name given in DataMember.
        /// </summary>
        private string[] _allowedAccessControls;
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls { get => _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); set => _allowedAccessControls = value; }

        /// <summary>
        /// Three names differ here. The C# property is AccessControl, the wire name is
        /// RecordAccessControl, and setPropertyValue receives the literal "AccessControl". Each can
        /// change without the others, so a request must use RecordAccessControl for the serializer
        /// to reach this setter, whatever the key says.
        /// </summary>
        private TrimStringProperty _accessControl;
        [DataMember(Name = "RecordAccessControl")]
        public TrimStringProperty AccessControl { get => _accessControl = setPropertyValue(_accessControl, "AccessControl"); set => _accessControl = value; }

        /// <summary>
        /// From here on, every getter keys setPropertyValue with a PropertyIds member that matches
        /// the wire name. Verb = "GET" documents this member for GET requests only. The attribute
        /// is descriptive, and the public setter stays available to any caller or deserializer.
        /// </summary>
        private TrimStringProperty _accessExclusions;
        [DataMember(Name = "RecordAccessExclusions")]
        [ApiMember(Name = "RecordAccessExclusions", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AccessExclusions { get => _accessExclusions = setPropertyValue(_accessExclusions, PropertyIds.RecordAccessExclusions); set => _accessExclusions = value; }

        /// <summary>
        /// TrimProperty&lt;int&gt; pairs with DataType "integer". No Verb is given, so the metadata
        /// documents this member for every verb rather than only for GET, unlike the GET-only
        /// neighbours on either side.
        /// </summary>
        private TrimProperty<int> _accessionNumber;
        [DataMember(Name = "RecordAccessionNumber")]
        [ApiMember(Name = "RecordAccessionNumber", DataType="integer", IsRequired = false)]
        public TrimProperty<int> AccessionNumber { get => _accessionNumber = setPropertyValue(_accessionNumber, PropertyIds.RecordAccessionNumber); set => _accessionNumber = value; }

        /// <summary>
        /// Another GET-only TrimStringProperty. Field, key and wire name must stay aligned by hand,
        /// because nothing in the class ties the PropertyIds member to the DataMember string.
        /// </summary>
        private TrimStringProperty _actions;
        [DataMember(Name = "RecordActions")]
        [ApiMember(Name = "RecordActions", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Actions { get => _actions = setPropertyValue(_actions, PropertyIds.RecordActions); set => _actions = value; }

        /// <summary>
        /// TrimStringObject is reported to the metadata as DataType "string", the same as
        /// TrimStringProperty, so the metadata does not tell the two wrapper types apart. Only the
        /// C# property type shows the difference. This one carries no Verb and is documented for
        /// all verbs.
        /// </summary>
        private TrimStringObject _addressee;
        [DataMember(Name = "RecordAddressee")]
        [ApiMember(Name = "RecordAddressee", DataType="string", IsRequired = false)]
        public TrimStringObject Addressee { get => _addressee = setPropertyValue(_addressee, PropertyIds.RecordAddressee); set => _addressee = value; }

        /// <summary>
        /// AggregatedDisposal and the run of All members after it share one form:
        /// TrimStringProperty, a Record-prefixed wire name and a GET-only ApiMember. They differ
        /// only in field and key. Each getter and setter names its field three times, and a slip in
        /// copying would make the getter and setter work on different fields.
        /// </summary>
        private TrimStringProperty _aggregatedDisposal;
        [DataMember(Name = "RecordAggregatedDisposal")]
        [ApiMember(Name = "RecordAggregatedDisposal", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AggregatedDisposal { get => _aggregatedDisposal = setPropertyValue(_aggregatedDisposal, PropertyIds.RecordAggregatedDisposal); set => _aggregatedDisposal = value; }

        /// <summary>
        /// Same GET-only string shape as the members around it. The key is
        /// PropertyIds.RecordAllContacts, which matches the DataMember name exactly.
        /// </summary>
        private TrimStringProperty _allContacts;
        [DataMember(Name = "RecordAllContacts")]
        [ApiMember(Name = "RecordAllContacts", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AllContacts { get => _allContacts = setPropertyValue(_allContacts, PropertyIds.RecordAllContacts); set => _allContacts = value; }

        /// <summary>
        /// GET-only string member. HasHold and HasHoldAttached further down are separate boolean
        /// members with their own keys, so nothing in this class ties their values to this one.
        /// </summary>
        private TrimStringProperty _allHolds;
        [DataMember(Name = "RecordAllHolds")]
        [ApiMember(Name = "RecordAllHolds", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AllHolds { get => _allHolds = setPropertyValue(_allHolds, PropertyIds.RecordAllHolds); set => _allHolds = value; }

        /// <summary>
        /// GET-only string member, keyed by PropertyIds.RecordAllMeetings. The separate Meeting
        /// member further down is a TrimStringObject with its own key.
        /// </summary>
        private TrimStringProperty _allMeetings;
        [DataMember(Name = "RecordAllMeetings")]
        [ApiMember(Name = "RecordAllMeetings", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AllMeetings { get => _allMeetings = setPropertyValue(_allMeetings, PropertyIds.RecordAllMeetings); set => _allMeetings = value; }

        /// <summary>
        /// GET-only string member. The part-related object references (LastPartRecord,
        /// NextPartRecord, PrevPartRecord, RootPartRecord) are separate members with their own
        /// keys.
        /// </summary>
        private TrimStringProperty _allParts;
        [DataMember(Name = "RecordAllParts")]
        [ApiMember(Name = "RecordAllParts", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AllParts { get => _allParts = setPropertyValue(_allParts, PropertyIds.RecordAllParts); set => _allParts = value; }

        /// <summary>
        /// GET-only string member. RenditionCount further down is a separate
        /// TrimProperty&lt;int&gt;, so this class keeps no link between the two.
        /// </summary>
        private TrimStringProperty _allRenditions;
        [DataMember(Name = "RecordAllRenditions")]
        [ApiMember(Name = "RecordAllRenditions", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AllRenditions { get => _allRenditions = setPropertyValue(_allRenditions, PropertyIds.RecordAllRenditions); set => _allRenditions = value; }

        /// <summary>
        /// GET-only string member, keyed by PropertyIds.RecordAllTodoItems and serialised as
        /// RecordAllTodoItems.
        /// </summary>
        private TrimStringProperty _allTodoItems;
        [DataMember(Name = "RecordAllTodoItems")]
        [ApiMember(Name = "RecordAllTodoItems", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AllTodoItems { get => _allTodoItems = setPropertyValue(_allTodoItems, PropertyIds.RecordAllTodoItems); set => _allTodoItems = value; }

        /// <summary>
        /// Last of the All run, again a GET-only TrimStringProperty. CurrentVersion and
        /// LatestVersion further down are TrimStringObject members with their own keys.
        /// </summary>
        private TrimStringProperty _allVersions;
        [DataMember(Name = "RecordAllVersions")]
        [ApiMember(Name = "RecordAllVersions", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AllVersions { get => _allVersions = setPropertyValue(_allVersions, PropertyIds.RecordAllVersions); set => _allVersions = value; }

        /// <summary>
        /// This count uses TrimProperty&lt;long&gt;, while AccessionNumber and RenditionCount use
        /// int, yet all are described as "integer". The C# type decides the range. For example,
        /// 3,000,000,000 fits this member but exceeds an int member's maximum of 2,147,483,647.
        /// </summary>
        private TrimProperty<long> _alternateContentsCount;
        [DataMember(Name = "RecordAlternateContentsCount")]
        [ApiMember(Name = "RecordAlternateContentsCount", DataType="integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> AlternateContentsCount { get => _alternateContentsCount = setPropertyValue(_alternateContentsCount, PropertyIds.RecordAlternateContentsCount); set => _alternateContentsCount = value; }

        /// <summary>
        /// The singular AlternativeContainer is a TrimStringObject with no Verb, so it is
        /// documented for all verbs. The plural AlternativeContainers that follows is a GET-only
        /// TrimStringProperty.
        /// </summary>
        private TrimStringObject _alternativeContainer;
        [DataMember(Name = "RecordAlternativeContainer")]
        [ApiMember(Name = "RecordAlternativeContainer", DataType="string", IsRequired = false)]
        public TrimStringObject AlternativeContainer { get => _alternativeContainer = setPropertyValue(_alternativeContainer, PropertyIds.RecordAlternativeContainer); set => _alternativeContainer = value; }

        /// <summary>
        /// Plural counterpart of the member above, typed as a string property and documented for
        /// GET only. The two use separate keys and fields, so setting one leaves the other's field
        /// untouched.
        /// </summary>
        private TrimStringProperty _alternativeContainers;
        [DataMember(Name = "RecordAlternativeContainers")]
        [ApiMember(Name = "RecordAlternativeContainers", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AlternativeContainers { get => _alternativeContainers = setPropertyValue(_alternativeContainers, PropertyIds.RecordAlternativeContainers); set => _alternativeContainers = value; }

        /// <summary>
        /// GET-only string member. It stays distinct from AlternateContentsCount above, which
        /// carries a long under its own key.
        /// </summary>
        private TrimStringProperty _alternativeContents;
        [DataMember(Name = "RecordAlternativeContents")]
        [ApiMember(Name = "RecordAlternativeContents", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AlternativeContents { get => _alternativeContents = setPropertyValue(_alternativeContents, PropertyIds.RecordAlternativeContents); set => _alternativeContents = value; }

        /// <summary>
        /// AnnotatedFrom and AnnotationsOf form a pair of GET-only string members with separate
        /// keys. RedactedFrom and RedactionsOf further down repeat the same pairing.
        /// </summary>
        private TrimStringProperty _annotatedFrom;
        [DataMember(Name = "RecordAnnotatedFrom")]
        [ApiMember(Name = "RecordAnnotatedFrom", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AnnotatedFrom { get => _annotatedFrom = setPropertyValue(_annotatedFrom, PropertyIds.RecordAnnotatedFrom); set => _annotatedFrom = value; }

        /// <summary>
        /// Second half of the annotation pair, also a GET-only TrimStringProperty.
        /// </summary>
        private TrimStringProperty _annotationsOf;
        [DataMember(Name = "RecordAnnotationsOf")]
        [ApiMember(Name = "RecordAnnotationsOf", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AnnotationsOf { get => _annotationsOf = setPropertyValue(_annotationsOf, PropertyIds.RecordAnnotationsOf); set => _annotationsOf = value; }

        /// <summary>
        /// TrimDateTime members are described with DataType "object" rather than a date type, so
        /// the metadata presents them as structured values. This one and ArchiveTransferDate are
        /// both GET-only.
        /// </summary>
        private TrimDateTime _archivePermDate;
        [DataMember(Name = "RecordArchivePermDate")]
        [ApiMember(Name = "RecordArchivePermDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime ArchivePermDate { get => _archivePermDate = setPropertyValue(_archivePermDate, PropertyIds.RecordArchivePermDate); set => _archivePermDate = value; }

        /// <summary>
        /// GET-only TrimDateTime keyed by PropertyIds.RecordArchiveTransferDate.
        /// </summary>
        private TrimDateTime _archiveTransferDate;
        [DataMember(Name = "RecordArchiveTransferDate")]
        [ApiMember(Name = "RecordArchiveTransferDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime ArchiveTransferDate { get => _archiveTransferDate = setPropertyValue(_archiveTransferDate, PropertyIds.RecordArchiveTransferDate); set => _archiveTransferDate = value; }

        /// <summary>
        /// TrimStringObject with no Verb, documented for every verb, while AssigneeStatus just
        /// below is GET-only.
        /// </summary>
        private TrimStringObject _assignee;
        [DataMember(Name = "RecordAssignee")]
        [ApiMember(Name = "RecordAssignee", DataType="string", IsRequired = false)]
        public TrimStringObject Assignee { get => _assignee = setPropertyValue(_assignee, PropertyIds.RecordAssignee); set => _assignee = value; }

        /// <summary>
        /// ApiAllowableValues with typeof(RecLocSubTypes) makes the metadata list that enum's names
        /// as the allowed values. HomeLocationStatus further down uses the same enum, so editing
        /// the enum changes both lists at once.
        /// </summary>
        private TrimProperty<RecLocSubTypes> _assigneeStatus;
        [DataMember(Name = "RecordAssigneeStatus")]
        [ApiMember(Name = "RecordAssigneeStatus", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordAssigneeStatus", typeof(RecLocSubTypes))]
        public TrimProperty<RecLocSubTypes> AssigneeStatus { get => _assigneeStatus = setPropertyValue(_assigneeStatus, PropertyIds.RecordAssigneeStatus); set => _assigneeStatus = value; }

        /// <summary>
        /// GET-only string member. Keywords further down is a separate GET-only string under its
        /// own key.
        /// </summary>
        private TrimStringProperty _attachedKeywords;
        [DataMember(Name = "RecordAttachedKeywords")]
        [ApiMember(Name = "RecordAttachedKeywords", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty AttachedKeywords { get => _attachedKeywords = setPropertyValue(_attachedKeywords, PropertyIds.RecordAttachedKeywords); set => _attachedKeywords = value; }

        /// <summary>
        /// TrimStringObject documented for every verb. Creator, a related object reference, is one
        /// of only three members marked IsRequired.
        /// </summary>
        private TrimStringObject _author;
        [DataMember(Name = "RecordAuthor")]
        [ApiMember(Name = "RecordAuthor", DataType="string", IsRequired = false)]
        public TrimStringObject Author { get => _author = setPropertyValue(_author, PropertyIds.RecordAuthor); set => _author = value; }

        /// <summary>
        /// A TrimDateTime without a Verb, so unlike most dates here it is documented for all verbs.
        /// It is described as "object" like the other TrimDateTime members.
        /// </summary>
        private TrimDateTime _authorizationDueDate;
        [DataMember(Name = "RecordAuthorizationDueDate")]
        [ApiMember(Name = "RecordAuthorizationDueDate", DataType="object", IsRequired = false)]
        public TrimDateTime AuthorizationDueDate { get => _authorizationDueDate = setPropertyValue(_authorizationDueDate, PropertyIds.RecordAuthorizationDueDate); set => _authorizationDueDate = value; }

        /// <summary>
        /// Enum-typed property whose allowed values come from AuthorizationMethods. No Verb is set,
        /// so the allowed-value list appears for every verb.
        /// </summary>
        private TrimProperty<AuthorizationMethods> _authorizationMethod;
        [DataMember(Name = "RecordAuthorizationMethod")]
        [ApiMember(Name = "RecordAuthorizationMethod", DataType="string", IsRequired = false)]
        [ApiAllowableValues("RecordAuthorizationMethod", typeof(AuthorizationMethods))]
        public TrimProperty<AuthorizationMethods> AuthorizationMethod { get => _authorizationMethod = setPropertyValue(_authorizationMethod, PropertyIds.RecordAuthorizationMethod); set => _authorizationMethod = value; }

        /// <summary>
        /// TrimProperty&lt;int&gt; documented for all verbs. No range check exists in this class,
        /// so any int the setter receives is stored as is, including negative values.
        /// </summary>
        private TrimProperty<int> _autoClassificationConfidenceLevel;
        [DataMember(Name = "RecordAutoClassificationConfidenceLevel")]
        [ApiMember(Name = "RecordAutoClassificationConfidenceLevel", DataType="integer", IsRequired = false)]
        public TrimProperty<int> AutoClassificationConfidenceLevel { get => _autoClassificationConfidenceLevel = setPropertyValue(_autoClassificationConfidenceLevel, PropertyIds.RecordAutoClassificationConfidenceLevel); set => _autoClassificationConfidenceLevel = value; }

        /// <summary>
        /// Enum member listed through AutoRenditionStatus and documented for GET only. The enum
        /// type, the generic argument and the ApiAllowableValues type must stay the same by hand.
        /// </summary>
        private TrimProperty<AutoRenditionStatus> _autoRenderStatus;
        [DataMember(Name = "RecordAutoRenderStatus")]
        [ApiMember(Name = "RecordAutoRenderStatus", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordAutoRenderStatus", typeof(AutoRenditionStatus))]
        public TrimProperty<AutoRenditionStatus> AutoRenderStatus { get => _autoRenderStatus = setPropertyValue(_autoRenderStatus, PropertyIds.RecordAutoRenderStatus); set => _autoRenderStatus = value; }

        /// <summary>
        /// TrimProperty&lt;bool&gt; pairs with DataType "boolean". This flag has no Verb, so it is
        /// documented for every verb.
        /// </summary>
        private TrimProperty<bool> _autoRenderToPDFOnSave;
        [DataMember(Name = "RecordAutoRenderToPDFOnSave")]
        [ApiMember(Name = "RecordAutoRenderToPDFOnSave", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> AutoRenderToPDFOnSave { get => _autoRenderToPDFOnSave = setPropertyValue(_autoRenderToPDFOnSave, PropertyIds.RecordAutoRenderToPDFOnSave); set => _autoRenderToPDFOnSave = value; }

        /// <summary>
        /// GET-only Barcode, while ForeignBarcode further down has no Verb. The two share neither
        /// key nor field.
        /// </summary>
        private TrimStringProperty _barcode;
        [DataMember(Name = "RecordBarcode")]
        [ApiMember(Name = "RecordBarcode", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Barcode { get => _barcode = setPropertyValue(_barcode, PropertyIds.RecordBarcode); set => _barcode = value; }

        /// <summary>
        /// GET-only boolean member keyed by PropertyIds.RecordBasicMetadataOnly.
        /// </summary>
        private TrimProperty<bool> _basicMetadataOnly;
        [DataMember(Name = "RecordBasicMetadataOnly")]
        [ApiMember(Name = "RecordBasicMetadataOnly", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> BasicMetadataOnly { get => _basicMetadataOnly = setPropertyValue(_basicMetadataOnly, PropertyIds.RecordBasicMetadataOnly); set => _basicMetadataOnly = value; }

        /// <summary>
        /// BccdTo and CcdTo further down are both GET-only string members with separate keys.
        /// </summary>
        private TrimStringProperty _bccdTo;
        [DataMember(Name = "RecordBccdTo")]
        [ApiMember(Name = "RecordBccdTo", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty BccdTo { get => _bccdTo = setPropertyValue(_bccdTo, PropertyIds.RecordBccdTo); set => _bccdTo = value; }

        /// <summary>
        /// Typed as TrimStringObject yet documented for GET only, a pairing seen here and on the
        /// checked-out and version references below.
        /// </summary>
        private TrimStringObject _blueprintTitle;
        [DataMember(Name = "RecordBlueprintTitle")]
        [ApiMember(Name = "RecordBlueprintTitle", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject BlueprintTitle { get => _blueprintTitle = setPropertyValue(_blueprintTitle, PropertyIds.RecordBlueprintTitle); set => _blueprintTitle = value; }

        /// <summary>
        /// Boolean documented for all verbs. Its value is stored like any other property, and
        /// nothing in this class acts on it.
        /// </summary>
        private TrimProperty<bool> _bypassRecordTypeAccessControls;
        [DataMember(Name = "RecordBypassRecordTypeAccessControls")]
        [ApiMember(Name = "RecordBypassRecordTypeAccessControls", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> BypassRecordTypeAccessControls { get => _bypassRecordTypeAccessControls = setPropertyValue(_bypassRecordTypeAccessControls, PropertyIds.RecordBypassRecordTypeAccessControls); set => _bypassRecordTypeAccessControls = value; }

        /// <summary>
        /// GET-only boolean keyed by PropertyIds.RecordCanUseClassification.
        /// </summary>
        private TrimProperty<bool> _canUseClassification;
        [DataMember(Name = "RecordCanUseClassification")]
        [ApiMember(Name = "RecordCanUseClassification", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> CanUseClassification { get => _canUseClassification = setPropertyValue(_canUseClassification, PropertyIds.RecordCanUseClassification); set => _canUseClassification = value; }

        /// <summary>
        /// GET-only string member, the counterpart of BccdTo above.
        /// </summary>
        private TrimStringProperty _ccdTo;
        [DataMember(Name = "RecordCcdTo")]
        [ApiMember(Name = "RecordCcdTo", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CcdTo { get => _ccdTo = setPropertyValue(_ccdTo, PropertyIds.RecordCcdTo); set => _ccdTo = value; }

        /// <summary>
        /// CheckedInBy through CheckedOutTo are all GET-only. The group mixes object references
        /// (CheckedInBy, CheckedOutTo), dates (CheckedInOn, CheckedOutOn) and a path string, each
        /// under its own key.
        /// </summary>
        private TrimStringObject _checkedInBy;
        [DataMember(Name = "RecordCheckedInBy")]
        [ApiMember(Name = "RecordCheckedInBy", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject CheckedInBy { get => _checkedInBy = setPropertyValue(_checkedInBy, PropertyIds.RecordCheckedInBy); set => _checkedInBy = value; }

        /// <summary>
        /// GET-only TrimDateTime described as "object".
        /// </summary>
        private TrimDateTime _checkedInOn;
        [DataMember(Name = "RecordCheckedInOn")]
        [ApiMember(Name = "RecordCheckedInOn", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime CheckedInOn { get => _checkedInOn = setPropertyValue(_checkedInOn, PropertyIds.RecordCheckedInOn); set => _checkedInOn = value; }

        /// <summary>
        /// GET-only TrimDateTime with its own key, separate from CheckedInOn.
        /// </summary>
        private TrimDateTime _checkedOutOn;
        [DataMember(Name = "RecordCheckedOutOn")]
        [ApiMember(Name = "RecordCheckedOutOn", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime CheckedOutOn { get => _checkedOutOn = setPropertyValue(_checkedOutOn, PropertyIds.RecordCheckedOutOn); set => _checkedOutOn = value; }

        /// <summary>
        /// GET-only string member. This class holds the path only as a TrimStringProperty and does
        /// not check its format.
        /// </summary>
        private TrimStringProperty _checkedOutPath;
        [DataMember(Name = "RecordCheckedOutPath")]
        [ApiMember(Name = "RecordCheckedOutPath", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CheckedOutPath { get => _checkedOutPath = setPropertyValue(_checkedOutPath, PropertyIds.RecordCheckedOutPath); set => _checkedOutPath = value; }

        /// <summary>
        /// GET-only TrimStringObject, one of the two object references in the check-out group.
        /// </summary>
        private TrimStringObject _checkedOutTo;
        [DataMember(Name = "RecordCheckedOutTo")]
        [ApiMember(Name = "RecordCheckedOutTo", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject CheckedOutTo { get => _checkedOutTo = setPropertyValue(_checkedOutTo, PropertyIds.RecordCheckedOutTo); set => _checkedOutTo = value; }

        /// <summary>
        /// Enum member over CheckOutStyles, GET-only, with the allowed names listed in the
        /// metadata.
        /// </summary>
        private TrimProperty<CheckOutStyles> _checkOutType;
        [DataMember(Name = "RecordCheckOutType")]
        [ApiMember(Name = "RecordCheckOutType", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordCheckOutType", typeof(CheckOutStyles))]
        public TrimProperty<CheckOutStyles> CheckOutType { get => _checkOutType = setPropertyValue(_checkOutType, PropertyIds.RecordCheckOutType); set => _checkOutType = value; }

        /// <summary>
        /// TrimStringObject documented for all verbs. FullClassification further down is a separate
        /// GET-only string under its own key.
        /// </summary>
        private TrimStringObject _classification;
        [DataMember(Name = "RecordClassification")]
        [ApiMember(Name = "RecordClassification", DataType="string", IsRequired = false)]
        public TrimStringObject Classification { get => _classification = setPropertyValue(_classification, PropertyIds.RecordClassification); set => _classification = value; }

        /// <summary>
        /// Enum member over RecordClass documented for every verb. Its wire name is
        /// RecordClassOfRecord, the property name with the usual Record prefix.
        /// </summary>
        private TrimProperty<RecordClass> _classOfRecord;
        [DataMember(Name = "RecordClassOfRecord")]
        [ApiMember(Name = "RecordClassOfRecord", DataType="string", IsRequired = false)]
        [ApiAllowableValues("RecordClassOfRecord", typeof(RecordClass))]
        public TrimProperty<RecordClass> ClassOfRecord { get => _classOfRecord = setPropertyValue(_classOfRecord, PropertyIds.RecordClassOfRecord); set => _classOfRecord = value; }

        /// <summary>
        /// Client and ClientRecord are object references documented for all verbs, while ClientName
        /// and ClientNumber between them are GET-only strings.
        /// </summary>
        private TrimStringObject _client;
        [DataMember(Name = "RecordClient")]
        [ApiMember(Name = "RecordClient", DataType="string", IsRequired = false)]
        public TrimStringObject Client { get => _client = setPropertyValue(_client, PropertyIds.RecordClient); set => _client = value; }

        /// <summary>
        /// GET-only string member keyed by PropertyIds.RecordClientName.
        /// </summary>
        private TrimStringProperty _clientName;
        [DataMember(Name = "RecordClientName")]
        [ApiMember(Name = "RecordClientName", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ClientName { get => _clientName = setPropertyValue(_clientName, PropertyIds.RecordClientName); set => _clientName = value; }

        /// <summary>
        /// Held as TrimStringProperty, not as a numeric wrapper, so its values are strings and no
        /// arithmetic range applies.
        /// </summary>
        private TrimStringProperty _clientNumber;
        [DataMember(Name = "RecordClientNumber")]
        [ApiMember(Name = "RecordClientNumber", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ClientNumber { get => _clientNumber = setPropertyValue(_clientNumber, PropertyIds.RecordClientNumber); set => _clientNumber = value; }

        /// <summary>
        /// TrimStringObject documented for all verbs, with its own key separate from Client.
        /// </summary>
        private TrimStringObject _clientRecord;
        [DataMember(Name = "RecordClientRecord")]
        [ApiMember(Name = "RecordClientRecord", DataType="string", IsRequired = false)]
        public TrimStringObject ClientRecord { get => _clientRecord = setPropertyValue(_clientRecord, PropertyIds.RecordClientRecord); set => _clientRecord = value; }

        /// <summary>
        /// Here the pairing runs the other way from the Client members. The string member
        /// Consignment is documented for all verbs, while the object member ConsignmentObject is
        /// GET-only.
        /// </summary>
        private TrimStringProperty _consignment;
        [DataMember(Name = "RecordConsignment")]
        [ApiMember(Name = "RecordConsignment", DataType="string", IsRequired = false)]
        public TrimStringProperty Consignment { get => _consignment = setPropertyValue(_consignment, PropertyIds.RecordConsignment); set => _consignment = value; }

        /// <summary>
        /// GET-only TrimStringObject whose wire name keeps the Object suffix:
        /// RecordConsignmentObject.
        /// </summary>
        private TrimStringObject _consignmentObject;
        [DataMember(Name = "RecordConsignmentObject")]
        [ApiMember(Name = "RecordConsignmentObject", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject ConsignmentObject { get => _consignmentObject = setPropertyValue(_consignmentObject, PropertyIds.RecordConsignmentObject); set => _consignmentObject = value; }

        /// <summary>
        /// TrimStringObject documented for all verbs. ContainerHierarchy next to it is a GET-only
        /// string.
        /// </summary>
        private TrimStringObject _container;
        [DataMember(Name = "RecordContainer")]
        [ApiMember(Name = "RecordContainer", DataType="string", IsRequired = false)]
        public TrimStringObject Container { get => _container = setPropertyValue(_container, PropertyIds.RecordContainer); set => _container = value; }

        /// <summary>
        /// GET-only string member, separate from both Container and the AlternativeContainer
        /// members.
        /// </summary>
        private TrimStringProperty _containerHierarchy;
        [DataMember(Name = "RecordContainerHierarchy")]
        [ApiMember(Name = "RecordContainerHierarchy", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ContainerHierarchy { get => _containerHierarchy = setPropertyValue(_containerHierarchy, PropertyIds.RecordContainerHierarchy); set => _containerHierarchy = value; }

        /// <summary>
        /// ContentId, Contents and ConversationId are three GET-only string members with separate
        /// keys.
        /// </summary>
        private TrimStringProperty _contentId;
        [DataMember(Name = "RecordContentId")]
        [ApiMember(Name = "RecordContentId", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ContentId { get => _contentId = setPropertyValue(_contentId, PropertyIds.RecordContentId); set => _contentId = value; }

        /// <summary>
        /// GET-only string member keyed by PropertyIds.RecordContents.
        /// </summary>
        private TrimStringProperty _contents;
        [DataMember(Name = "RecordContents")]
        [ApiMember(Name = "RecordContents", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Contents { get => _contents = setPropertyValue(_contents, PropertyIds.RecordContents); set => _contents = value; }

        /// <summary>
        /// GET-only string member keyed by PropertyIds.RecordConversationId.
        /// </summary>
        private TrimStringProperty _conversationId;
        [DataMember(Name = "RecordConversationId")]
        [ApiMember(Name = "RecordConversationId", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ConversationId { get => _conversationId = setPropertyValue(_conversationId, PropertyIds.RecordConversationId); set => _conversationId = value; }

        /// <summary>
        /// One of three members marked IsRequired = true, with RecordType and Title. The flag only
        /// marks the member as required in the metadata. This class rejects nothing, and a request
        /// without it leaves the field null for the getter to pass on.
        /// </summary>
        private TrimStringObject _creator;
        [DataMember(Name = "RecordCreator")]
        [ApiMember(Name = "RecordCreator", DataType="string", IsRequired = true)]
        public TrimStringObject Creator { get => _creator = setPropertyValue(_creator, PropertyIds.RecordCreator); set => _creator = value; }

        /// <summary>
        /// CSdeclassifyDetails through CSsecurityDetails keep the lower-case letter after CS in
        /// both the C# and the wire names, for example RecordCSdeclassifyDetails. All of them are
        /// GET-only.
        /// </summary>
        private TrimStringProperty _cSdeclassifyDetails;
        [DataMember(Name = "RecordCSdeclassifyDetails")]
        [ApiMember(Name = "RecordCSdeclassifyDetails", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CSdeclassifyDetails { get => _cSdeclassifyDetails = setPropertyValue(_cSdeclassifyDetails, PropertyIds.RecordCSdeclassifyDetails); set => _cSdeclassifyDetails = value; }

        /// <summary>
        /// GET-only TrimDateTime in the CS group, one of its two date-typed members.
        /// </summary>
        private TrimDateTime _cSdeclassifyOn;
        [DataMember(Name = "RecordCSdeclassifyOn")]
        [ApiMember(Name = "RecordCSdeclassifyOn", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime CSdeclassifyOn { get => _cSdeclassifyOn = setPropertyValue(_cSdeclassifyOn, PropertyIds.RecordCSdeclassifyOn); set => _cSdeclassifyOn = value; }

        /// <summary>
        /// GET-only string member in the CS group.
        /// </summary>
        private TrimStringProperty _cSdowngradeDetails;
        [DataMember(Name = "RecordCSdowngradeDetails")]
        [ApiMember(Name = "RecordCSdowngradeDetails", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CSdowngradeDetails { get => _cSdowngradeDetails = setPropertyValue(_cSdowngradeDetails, PropertyIds.RecordCSdowngradeDetails); set => _cSdowngradeDetails = value; }

        /// <summary>
        /// The second date-typed CS member, also GET-only and described as "object".
        /// </summary>
        private TrimDateTime _cSdowngradeOn;
        [DataMember(Name = "RecordCSdowngradeOn")]
        [ApiMember(Name = "RecordCSdowngradeOn", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime CSdowngradeOn { get => _cSdowngradeOn = setPropertyValue(_cSdowngradeOn, PropertyIds.RecordCSdowngradeOn); set => _cSdowngradeOn = value; }

        /// <summary>
        /// GET-only string member in the CS group.
        /// </summary>
        private TrimStringProperty _cSguideEntries;
        [DataMember(Name = "RecordCSguideEntries")]
        [ApiMember(Name = "RecordCSguideEntries", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CSguideEntries { get => _cSguideEntries = setPropertyValue(_cSguideEntries, PropertyIds.RecordCSguideEntries); set => _cSguideEntries = value; }

        /// <summary>
        /// GET-only string member in the CS group.
        /// </summary>
        private TrimStringProperty _cSinitialSecurity;
        [DataMember(Name = "RecordCSinitialSecurity")]
        [ApiMember(Name = "RecordCSinitialSecurity", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CSinitialSecurity { get => _cSinitialSecurity = setPropertyValue(_cSinitialSecurity, PropertyIds.RecordCSinitialSecurity); set => _cSinitialSecurity = value; }

        /// <summary>
        /// Despite the name, this is a TrimStringProperty rather than a TrimDateTime, so it is
        /// described as "string", unlike CSdeclassifyOn and CSdowngradeOn.
        /// </summary>
        private TrimStringProperty _cSlastReviewed;
        [DataMember(Name = "RecordCSlastReviewed")]
        [ApiMember(Name = "RecordCSlastReviewed", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CSlastReviewed { get => _cSlastReviewed = setPropertyValue(_cSlastReviewed, PropertyIds.RecordCSlastReviewed); set => _cSlastReviewed = value; }

        /// <summary>
        /// GET-only string member in the CS group.
        /// </summary>
        private TrimStringProperty _cSlastUpdateDetails;
        [DataMember(Name = "RecordCSlastUpdateDetails")]
        [ApiMember(Name = "RecordCSlastUpdateDetails", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CSlastUpdateDetails { get => _cSlastUpdateDetails = setPropertyValue(_cSlastUpdateDetails, PropertyIds.RecordCSlastUpdateDetails); set => _cSlastUpdateDetails = value; }

        /// <summary>
        /// Last CS member, again a GET-only TrimStringProperty.
        /// </summary>
        private TrimStringProperty _cSsecurityDetails;
        [DataMember(Name = "RecordCSsecurityDetails")]
        [ApiMember(Name = "RecordCSsecurityDetails", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CSsecurityDetails { get => _cSsecurityDetails = setPropertyValue(_cSsecurityDetails, PropertyIds.RecordCSsecurityDetails); set => _cSsecurityDetails = value; }

        /// <summary>
        /// CurrentAction, CurrentActionAssignee, CurrentActivities and CurrentVersion are all
        /// GET-only, with the assignee and the version typed as TrimStringObject.
        /// </summary>
        private TrimStringProperty _currentAction;
        [DataMember(Name = "RecordCurrentAction")]
        [ApiMember(Name = "RecordCurrentAction", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CurrentAction { get => _currentAction = setPropertyValue(_currentAction, PropertyIds.RecordCurrentAction); set => _currentAction = value; }

        /// <summary>
        /// GET-only object reference with its own key, distinct from the Assignee member near the
        /// top.
        /// </summary>
        private TrimStringObject _currentActionAssignee;
        [DataMember(Name = "RecordCurrentActionAssignee")]
        [ApiMember(Name = "RecordCurrentActionAssignee", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject CurrentActionAssignee { get => _currentActionAssignee = setPropertyValue(_currentActionAssignee, PropertyIds.RecordCurrentActionAssignee); set => _currentActionAssignee = value; }

        /// <summary>
        /// GET-only string member keyed by PropertyIds.RecordCurrentActivities.
        /// </summary>
        private TrimStringProperty _currentActivities;
        [DataMember(Name = "RecordCurrentActivities")]
        [ApiMember(Name = "RecordCurrentActivities", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty CurrentActivities { get => _currentActivities = setPropertyValue(_currentActivities, PropertyIds.RecordCurrentActivities); set => _currentActivities = value; }

        /// <summary>
        /// GET-only TrimStringObject, separate from LatestVersion further down.
        /// </summary>
        private TrimStringObject _currentVersion;
        [DataMember(Name = "RecordCurrentVersion")]
        [ApiMember(Name = "RecordCurrentVersion", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject CurrentVersion { get => _currentVersion = setPropertyValue(_currentVersion, PropertyIds.RecordCurrentVersion); set => _currentVersion = value; }

        /// <summary>
        /// Within the Date members, DateAssigned, DateModified, DateRecycled and DateSuperseded are
        /// GET-only. The others are documented for every verb.
        /// </summary>
        private TrimDateTime _dateAssigned;
        [DataMember(Name = "RecordDateAssigned")]
        [ApiMember(Name = "RecordDateAssigned", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateAssigned { get => _dateAssigned = setPropertyValue(_dateAssigned, PropertyIds.RecordDateAssigned); set => _dateAssigned = value; }

        /// <summary>
        /// TrimDateTime documented for every verb.
        /// </summary>
        private TrimDateTime _dateClosed;
        [DataMember(Name = "RecordDateClosed")]
        [ApiMember(Name = "RecordDateClosed", DataType="object", IsRequired = false)]
        public TrimDateTime DateClosed { get => _dateClosed = setPropertyValue(_dateClosed, PropertyIds.RecordDateClosed); set => _dateClosed = value; }

        /// <summary>
        /// Documented for all verbs like DateClosed, and described as "object".
        /// </summary>
        private TrimDateTime _dateCreated;
        [DataMember(Name = "RecordDateCreated")]
        [ApiMember(Name = "RecordDateCreated", DataType="object", IsRequired = false)]
        public TrimDateTime DateCreated { get => _dateCreated = setPropertyValue(_dateCreated, PropertyIds.RecordDateCreated); set => _dateCreated = value; }

        /// <summary>
        /// TrimDateTime documented for every verb, distinct from the other due dates
        /// (AuthorizationDueDate, DraftDueDate, ReviewDueDate).
        /// </summary>
        private TrimDateTime _dateDue;
        [DataMember(Name = "RecordDateDue")]
        [ApiMember(Name = "RecordDateDue", DataType="object", IsRequired = false)]
        public TrimDateTime DateDue { get => _dateDue = setPropertyValue(_dateDue, PropertyIds.RecordDateDue); set => _dateDue = value; }

        /// <summary>
        /// TrimDateTime documented for every verb, keyed by PropertyIds.RecordDateFinalized.
        /// </summary>
        private TrimDateTime _dateFinalized;
        [DataMember(Name = "RecordDateFinalized")]
        [ApiMember(Name = "RecordDateFinalized", DataType="object", IsRequired = false)]
        public TrimDateTime DateFinalized { get => _dateFinalized = setPropertyValue(_dateFinalized, PropertyIds.RecordDateFinalized); set => _dateFinalized = value; }

        /// <summary>
        /// TrimDateTime documented for every verb.
        /// </summary>
        private TrimDateTime _dateImported;
        [DataMember(Name = "RecordDateImported")]
        [ApiMember(Name = "RecordDateImported", DataType="object", IsRequired = false)]
        public TrimDateTime DateImported { get => _dateImported = setPropertyValue(_dateImported, PropertyIds.RecordDateImported); set => _dateImported = value; }

        /// <summary>
        /// Documented for all verbs, while MakeInactiveDate further down is GET-only under a
        /// separate key.
        /// </summary>
        private TrimDateTime _dateInactive;
        [DataMember(Name = "RecordDateInactive")]
        [ApiMember(Name = "RecordDateInactive", DataType="object", IsRequired = false)]
        public TrimDateTime DateInactive { get => _dateInactive = setPropertyValue(_dateInactive, PropertyIds.RecordDateInactive); set => _dateInactive = value; }

        /// <summary>
        /// One of the four GET-only Date members.
        /// </summary>
        private TrimDateTime _dateModified;
        [DataMember(Name = "RecordDateModified")]
        [ApiMember(Name = "RecordDateModified", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateModified { get => _dateModified = setPropertyValue(_dateModified, PropertyIds.RecordDateModified); set => _dateModified = value; }

        /// <summary>
        /// TrimDateTime documented for every verb.
        /// </summary>
        private TrimDateTime _datePublished;
        [DataMember(Name = "RecordDatePublished")]
        [ApiMember(Name = "RecordDatePublished", DataType="object", IsRequired = false)]
        public TrimDateTime DatePublished { get => _datePublished = setPropertyValue(_datePublished, PropertyIds.RecordDatePublished); set => _datePublished = value; }

        /// <summary>
        /// TrimDateTime documented for every verb.
        /// </summary>
        private TrimDateTime _dateReceived;
        [DataMember(Name = "RecordDateReceived")]
        [ApiMember(Name = "RecordDateReceived", DataType="object", IsRequired = false)]
        public TrimDateTime DateReceived { get => _dateReceived = setPropertyValue(_dateReceived, PropertyIds.RecordDateReceived); set => _dateReceived = value; }

        /// <summary>
        /// GET-only date. ReasonRecycled further down is a separate enum member with its own key.
        /// </summary>
        private TrimDateTime _dateRecycled;
        [DataMember(Name = "RecordDateRecycled")]
        [ApiMember(Name = "RecordDateRecycled", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateRecycled { get => _dateRecycled = setPropertyValue(_dateRecycled, PropertyIds.RecordDateRecycled); set => _dateRecycled = value; }

        /// <summary>
        /// TrimDateTime documented for every verb.
        /// </summary>
        private TrimDateTime _dateRegistered;
        [DataMember(Name = "RecordDateRegistered")]
        [ApiMember(Name = "RecordDateRegistered", DataType="object", IsRequired = false)]
        public TrimDateTime DateRegistered { get => _dateRegistered = setPropertyValue(_dateRegistered, PropertyIds.RecordDateRegistered); set => _dateRegistered = value; }

        /// <summary>
        /// GET-only date, the last of the Date run.
        /// </summary>
        private TrimDateTime _dateSuperseded;
        [DataMember(Name = "RecordDateSuperseded")]
        [ApiMember(Name = "RecordDateSuperseded", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateSuperseded { get => _dateSuperseded = setPropertyValue(_dateSuperseded, PropertyIds.RecordDateSuperseded); set => _dateSuperseded = value; }

        /// <summary>
        /// GET-only, while ManualDestructionDate further down has no Verb. StorageDestructionDate
        /// is a third separate date with its own key.
        /// </summary>
        private TrimDateTime _destructionDate;
        [DataMember(Name = "RecordDestructionDate")]
        [ApiMember(Name = "RecordDestructionDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DestructionDate { get => _destructionDate = setPropertyValue(_destructionDate, PropertyIds.RecordDestructionDate); set => _destructionDate = value; }

        /// <summary>
        /// GET-only TrimDateTime. ScheduledDisposalDate further down is a separate member.
        /// </summary>
        private TrimDateTime _disposalDate;
        [DataMember(Name = "RecordDisposalDate")]
        [ApiMember(Name = "RecordDisposalDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DisposalDate { get => _disposalDate = setPropertyValue(_disposalDate, PropertyIds.RecordDisposalDate); set => _disposalDate = value; }

        /// <summary>
        /// Uses DisposalType, the same enum as ScheduledDisposalMethod further down, so both list
        /// the same allowed names.
        /// </summary>
        private TrimProperty<DisposalType> _disposalMethod;
        [DataMember(Name = "RecordDisposalMethod")]
        [ApiMember(Name = "RecordDisposalMethod", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordDisposalMethod", typeof(DisposalType))]
        public TrimProperty<DisposalType> DisposalMethod { get => _disposalMethod = setPropertyValue(_disposalMethod, PropertyIds.RecordDisposalMethod); set => _disposalMethod = value; }

        /// <summary>
        /// GET-only enum member over RecordDisp.
        /// </summary>
        private TrimProperty<RecordDisp> _disposition;
        [DataMember(Name = "RecordDisposition")]
        [ApiMember(Name = "RecordDisposition", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordDisposition", typeof(RecordDisp))]
        public TrimProperty<RecordDisp> Disposition { get => _disposition = setPropertyValue(_disposition, PropertyIds.RecordDisposition); set => _disposition = value; }

        /// <summary>
        /// GET-only TrimDateTime keyed by PropertyIds.RecordDispositionChangedDate.
        /// </summary>
        private TrimDateTime _dispositionChangedDate;
        [DataMember(Name = "RecordDispositionChangedDate")]
        [ApiMember(Name = "RecordDispositionChangedDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DispositionChangedDate { get => _dispositionChangedDate = setPropertyValue(_dispositionChangedDate, PropertyIds.RecordDispositionChangedDate); set => _dispositionChangedDate = value; }

        /// <summary>
        /// Held as a GET-only string, while RetentionSchedule further down is a TrimStringObject
        /// documented for all verbs.
        /// </summary>
        private TrimStringProperty _dispositionSchedule;
        [DataMember(Name = "RecordDispositionSchedule")]
        [ApiMember(Name = "RecordDispositionSchedule", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DispositionSchedule { get => _dispositionSchedule = setPropertyValue(_dispositionSchedule, PropertyIds.RecordDispositionSchedule); set => _dispositionSchedule = value; }

        /// <summary>
        /// Boolean documented for all verbs, unlike the GET-only Document members that follow.
        /// </summary>
        private TrimProperty<bool> _documentAttachPending;
        [DataMember(Name = "RecordDocumentAttachPending")]
        [ApiMember(Name = "RecordDocumentAttachPending", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> DocumentAttachPending { get => _documentAttachPending = setPropertyValue(_documentAttachPending, PropertyIds.RecordDocumentAttachPending); set => _documentAttachPending = value; }

        /// <summary>
        /// DocumentDetails through DocumentURL are all GET-only and mix strings, a date, a boolean
        /// and a long.
        /// </summary>
        private TrimStringProperty _documentDetails;
        [DataMember(Name = "RecordDocumentDetails")]
        [ApiMember(Name = "RecordDocumentDetails", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocumentDetails { get => _documentDetails = setPropertyValue(_documentDetails, PropertyIds.RecordDocumentDetails); set => _documentDetails = value; }

        /// <summary>
        /// GET-only string member. This class keeps the hash as text and computes nothing from
        /// document content.
        /// </summary>
        private TrimStringProperty _documentHash;
        [DataMember(Name = "RecordDocumentHash")]
        [ApiMember(Name = "RecordDocumentHash", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocumentHash { get => _documentHash = setPropertyValue(_documentHash, PropertyIds.RecordDocumentHash); set => _documentHash = value; }

        /// <summary>
        /// GET-only TrimDateTime in the Document group.
        /// </summary>
        private TrimDateTime _documentLastAccessedDate;
        [DataMember(Name = "RecordDocumentLastAccessedDate")]
        [ApiMember(Name = "RecordDocumentLastAccessedDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DocumentLastAccessedDate { get => _documentLastAccessedDate = setPropertyValue(_documentLastAccessedDate, PropertyIds.RecordDocumentLastAccessedDate); set => _documentLastAccessedDate = value; }

        /// <summary>
        /// GET-only boolean member keyed by PropertyIds.RecordDocumentMissing.
        /// </summary>
        private TrimProperty<bool> _documentMissing;
        [DataMember(Name = "RecordDocumentMissing")]
        [ApiMember(Name = "RecordDocumentMissing", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> DocumentMissing { get => _documentMissing = setPropertyValue(_documentMissing, PropertyIds.RecordDocumentMissing); set => _documentMissing = value; }

        /// <summary>
        /// TrimProperty&lt;long&gt; described as "integer". A long allows sizes beyond
        /// 2,147,483,647; for example, 5,000,000,000 fits here but would not fit an int member.
        /// </summary>
        private TrimProperty<long> _documentSize;
        [DataMember(Name = "RecordDocumentSize")]
        [ApiMember(Name = "RecordDocumentSize", DataType="integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> DocumentSize { get => _documentSize = setPropertyValue(_documentSize, PropertyIds.RecordDocumentSize); set => _documentSize = value; }

        /// <summary>
        /// GET-only string member in the Document group.
        /// </summary>
        private TrimStringProperty _documentType;
        [DataMember(Name = "RecordDocumentType")]
        [ApiMember(Name = "RecordDocumentType", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocumentType { get => _documentType = setPropertyValue(_documentType, PropertyIds.RecordDocumentType); set => _documentType = value; }

        /// <summary>
        /// GET-only string member. The value is held as a plain TrimStringProperty, with no URL
        /// parsing in this class.
        /// </summary>
        private TrimStringProperty _documentURL;
        [DataMember(Name = "RecordDocumentURL")]
        [ApiMember(Name = "RecordDocumentURL", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty DocumentURL { get => _documentURL = setPropertyValue(_documentURL, PropertyIds.RecordDocumentURL); set => _documentURL = value; }

        /// <summary>
        /// TrimDateTime documented for every verb.
        /// </summary>
        private TrimDateTime _draftDueDate;
        [DataMember(Name = "RecordDraftDueDate")]
        [ApiMember(Name = "RecordDraftDueDate", DataType="object", IsRequired = false)]
        public TrimDateTime DraftDueDate { get => _draftDueDate = setPropertyValue(_draftDueDate, PropertyIds.RecordDraftDueDate); set => _draftDueDate = value; }

        /// <summary>
        /// TrimStringObject documented for all verbs. EditState next to it is a GET-only enum.
        /// </summary>
        private TrimStringObject _editor;
        [DataMember(Name = "RecordEditor")]
        [ApiMember(Name = "RecordEditor", DataType="string", IsRequired = false)]
        public TrimStringObject Editor { get => _editor = setPropertyValue(_editor, PropertyIds.RecordEditor); set => _editor = value; }

        /// <summary>
        /// Enum member over DocumentEditStatus, GET-only.
        /// </summary>
        private TrimProperty<DocumentEditStatus> _editState;
        [DataMember(Name = "RecordEditState")]
        [ApiMember(Name = "RecordEditState", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordEditState", typeof(DocumentEditStatus))]
        public TrimProperty<DocumentEditStatus> EditState { get => _editState = setPropertyValue(_editState, PropertyIds.RecordEditState); set => _editState = value; }

        /// <summary>
        /// ESource, EStore and EStoreId keep the capital letter after E in both the C# and the wire
        /// names, for example RecordEStore. All three are GET-only.
        /// </summary>
        private TrimStringProperty _eSource;
        [DataMember(Name = "RecordESource")]
        [ApiMember(Name = "RecordESource", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ESource { get => _eSource = setPropertyValue(_eSource, PropertyIds.RecordESource); set => _eSource = value; }

        /// <summary>
        /// GET-only TrimStringObject in the E group.
        /// </summary>
        private TrimStringObject _eStore;
        [DataMember(Name = "RecordEStore")]
        [ApiMember(Name = "RecordEStore", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject EStore { get => _eStore = setPropertyValue(_eStore, PropertyIds.RecordEStore); set => _eStore = value; }

        /// <summary>
        /// GET-only string member, separate from EStore above.
        /// </summary>
        private TrimStringProperty _eStoreId;
        [DataMember(Name = "RecordEStoreId")]
        [ApiMember(Name = "RecordEStoreId", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty EStoreId { get => _eStoreId = setPropertyValue(_eStoreId, PropertyIds.RecordEStoreId); set => _eStoreId = value; }

        /// <summary>
        /// GET-only string member, while MimeType further down is documented for all verbs.
        /// </summary>
        private TrimStringProperty _extension;
        [DataMember(Name = "RecordExtension")]
        [ApiMember(Name = "RecordExtension", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Extension { get => _extension = setPropertyValue(_extension, PropertyIds.RecordExtension); set => _extension = value; }

        /// <summary>
        /// Among the ExternalEditing members, only ExternalEditingComplete is GET-only.
        /// CompletedBy, FinalizeOnCheckin and ExternalEditorId have no Verb.
        /// </summary>
        private TrimProperty<bool> _externalEditingComplete;
        [DataMember(Name = "RecordExternalEditingComplete")]
        [ApiMember(Name = "RecordExternalEditingComplete", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> ExternalEditingComplete { get => _externalEditingComplete = setPropertyValue(_externalEditingComplete, PropertyIds.RecordExternalEditingComplete); set => _externalEditingComplete = value; }

        /// <summary>
        /// TrimStringObject documented for all verbs.
        /// </summary>
        private TrimStringObject _externalEditingCompletedBy;
        [DataMember(Name = "RecordExternalEditingCompletedBy")]
        [ApiMember(Name = "RecordExternalEditingCompletedBy", DataType="string", IsRequired = false)]
        public TrimStringObject ExternalEditingCompletedBy { get => _externalEditingCompletedBy = setPropertyValue(_externalEditingCompletedBy, PropertyIds.RecordExternalEditingCompletedBy); set => _externalEditingCompletedBy = value; }

        /// <summary>
        /// Boolean documented for every verb. FinalizeOnSave further down is a separate boolean
        /// with its own key.
        /// </summary>
        private TrimProperty<bool> _externalEditingFinalizeOnCheckin;
        [DataMember(Name = "RecordExternalEditingFinalizeOnCheckin")]
        [ApiMember(Name = "RecordExternalEditingFinalizeOnCheckin", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> ExternalEditingFinalizeOnCheckin { get => _externalEditingFinalizeOnCheckin = setPropertyValue(_externalEditingFinalizeOnCheckin, PropertyIds.RecordExternalEditingFinalizeOnCheckin); set => _externalEditingFinalizeOnCheckin = value; }

        /// <summary>
        /// String member documented for all verbs.
        /// </summary>
        private TrimStringProperty _externalEditorId;
        [DataMember(Name = "RecordExternalEditorId")]
        [ApiMember(Name = "RecordExternalEditorId", DataType="string", IsRequired = false)]
        public TrimStringProperty ExternalEditorId { get => _externalEditorId = setPropertyValue(_externalEditorId, PropertyIds.RecordExternalEditorId); set => _externalEditorId = value; }

        /// <summary>
        /// String member documented for all verbs.
        /// </summary>
        private TrimStringProperty _externalReference;
        [DataMember(Name = "RecordExternalReference")]
        [ApiMember(Name = "RecordExternalReference", DataType="string", IsRequired = false)]
        public TrimStringProperty ExternalReference { get => _externalReference = setPropertyValue(_externalReference, PropertyIds.RecordExternalReference); set => _externalReference = value; }

        /// <summary>
        /// String member documented for every verb. This class stores the path without checking it.
        /// </summary>
        private TrimStringProperty _filePath;
        [DataMember(Name = "RecordFilePath")]
        [ApiMember(Name = "RecordFilePath", DataType="string", IsRequired = false)]
        public TrimStringProperty FilePath { get => _filePath = setPropertyValue(_filePath, PropertyIds.RecordFilePath); set => _filePath = value; }

        /// <summary>
        /// Boolean documented for all verbs, keyed by PropertyIds.RecordFinalizeOnSave.
        /// </summary>
        private TrimProperty<bool> _finalizeOnSave;
        [DataMember(Name = "RecordFinalizeOnSave")]
        [ApiMember(Name = "RecordFinalizeOnSave", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> FinalizeOnSave { get => _finalizeOnSave = setPropertyValue(_finalizeOnSave, PropertyIds.RecordFinalizeOnSave); set => _finalizeOnSave = value; }

        /// <summary>
        /// GET-only TrimStringObject.
        /// </summary>
        private TrimStringObject _folderOrigin;
        [DataMember(Name = "RecordFolderOrigin")]
        [ApiMember(Name = "RecordFolderOrigin", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject FolderOrigin { get => _folderOrigin = setPropertyValue(_folderOrigin, PropertyIds.RecordFolderOrigin); set => _folderOrigin = value; }

        /// <summary>
        /// String member documented for every verb, unlike the GET-only Barcode above.
        /// </summary>
        private TrimStringProperty _foreignBarcode;
        [DataMember(Name = "RecordForeignBarcode")]
        [ApiMember(Name = "RecordForeignBarcode", DataType="string", IsRequired = false)]
        public TrimStringProperty ForeignBarcode { get => _foreignBarcode = setPropertyValue(_foreignBarcode, PropertyIds.RecordForeignBarcode); set => _foreignBarcode = value; }

        /// <summary>
        /// GET-only string member, separate from the Classification object reference above.
        /// </summary>
        private TrimStringProperty _fullClassification;
        [DataMember(Name = "RecordFullClassification")]
        [ApiMember(Name = "RecordFullClassification", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty FullClassification { get => _fullClassification = setPropertyValue(_fullClassification, PropertyIds.RecordFullClassification); set => _fullClassification = value; }

        /// <summary>
        /// GeneratedTitle and TypedTitle further down are string members documented for every verb.
        /// Neither is derived from Title in this class.
        /// </summary>
        private TrimStringProperty _generatedTitle;
        [DataMember(Name = "RecordGeneratedTitle")]
        [ApiMember(Name = "RecordGeneratedTitle", DataType="string", IsRequired = false)]
        public TrimStringProperty GeneratedTitle { get => _generatedTitle = setPropertyValue(_generatedTitle, PropertyIds.RecordGeneratedTitle); set => _generatedTitle = value; }

        /// <summary>
        /// String member documented for every verb. The location is held as text, and this class
        /// parses no coordinates.
        /// </summary>
        private TrimStringProperty _gpsLocation;
        [DataMember(Name = "RecordGpsLocation")]
        [ApiMember(Name = "RecordGpsLocation", DataType="string", IsRequired = false)]
        public TrimStringProperty GpsLocation { get => _gpsLocation = setPropertyValue(_gpsLocation, PropertyIds.RecordGpsLocation); set => _gpsLocation = value; }

        /// <summary>
        /// HasEmailAttachments through HasNotes are GET-only booleans, each under its own key.
        /// </summary>
        private TrimProperty<bool> _hasEmailAttachments;
        [DataMember(Name = "RecordHasEmailAttachments")]
        [ApiMember(Name = "RecordHasEmailAttachments", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasEmailAttachments { get => _hasEmailAttachments = setPropertyValue(_hasEmailAttachments, PropertyIds.RecordHasEmailAttachments); set => _hasEmailAttachments = value; }

        /// <summary>
        /// GET-only boolean in the Has group.
        /// </summary>
        private TrimProperty<bool> _hasHold;
        [DataMember(Name = "RecordHasHold")]
        [ApiMember(Name = "RecordHasHold", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasHold { get => _hasHold = setPropertyValue(_hasHold, PropertyIds.RecordHasHold); set => _hasHold = value; }

        /// <summary>
        /// GET-only boolean, separate from HasHold above.
        /// </summary>
        private TrimProperty<bool> _hasHoldAttached;
        [DataMember(Name = "RecordHasHoldAttached")]
        [ApiMember(Name = "RecordHasHoldAttached", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasHoldAttached { get => _hasHoldAttached = setPropertyValue(_hasHoldAttached, PropertyIds.RecordHasHoldAttached); set => _hasHoldAttached = value; }

        /// <summary>
        /// GET-only boolean in the Has group.
        /// </summary>
        private TrimProperty<bool> _hasLinkedDocuments;
        [DataMember(Name = "RecordHasLinkedDocuments")]
        [ApiMember(Name = "RecordHasLinkedDocuments", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasLinkedDocuments { get => _hasLinkedDocuments = setPropertyValue(_hasLinkedDocuments, PropertyIds.RecordHasLinkedDocuments); set => _hasLinkedDocuments = value; }

        /// <summary>
        /// GET-only boolean. The Notes string member further down is separate.
        /// </summary>
        private TrimProperty<bool> _hasNotes;
        [DataMember(Name = "RecordHasNotes")]
        [ApiMember(Name = "RecordHasNotes", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> HasNotes { get => _hasNotes = setPropertyValue(_hasNotes, PropertyIds.RecordHasNotes); set => _hasNotes = value; }

        /// <summary>
        /// GET-only string member. MovementHistory further down is a separate GET-only string.
        /// </summary>
        private TrimStringProperty _history;
        [DataMember(Name = "RecordHistory")]
        [ApiMember(Name = "RecordHistory", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty History { get => _history = setPropertyValue(_history, PropertyIds.RecordHistory); set => _history = value; }

        /// <summary>
        /// HomeLocation and HomeSpace are object references documented for all verbs.
        /// HomeLocationStatus and HomeSpaceNumber are GET-only.
        /// </summary>
        private TrimStringObject _homeLocation;
        [DataMember(Name = "RecordHomeLocation")]
        [ApiMember(Name = "RecordHomeLocation", DataType="string", IsRequired = false)]
        public TrimStringObject HomeLocation { get => _homeLocation = setPropertyValue(_homeLocation, PropertyIds.RecordHomeLocation); set => _homeLocation = value; }

        /// <summary>
        /// Shares the RecLocSubTypes enum with AssigneeStatus, so both members list the same
        /// allowed names.
        /// </summary>
        private TrimProperty<RecLocSubTypes> _homeLocationStatus;
        [DataMember(Name = "RecordHomeLocationStatus")]
        [ApiMember(Name = "RecordHomeLocationStatus", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordHomeLocationStatus", typeof(RecLocSubTypes))]
        public TrimProperty<RecLocSubTypes> HomeLocationStatus { get => _homeLocationStatus = setPropertyValue(_homeLocationStatus, PropertyIds.RecordHomeLocationStatus); set => _homeLocationStatus = value; }

        /// <summary>
        /// TrimStringObject documented for every verb.
        /// </summary>
        private TrimStringObject _homeSpace;
        [DataMember(Name = "RecordHomeSpace")]
        [ApiMember(Name = "RecordHomeSpace", DataType="string", IsRequired = false)]
        public TrimStringObject HomeSpace { get => _homeSpace = setPropertyValue(_homeSpace, PropertyIds.RecordHomeSpace); set => _homeSpace = value; }

        /// <summary>
        /// Held as a GET-only string, not a number.
        /// </summary>
        private TrimStringProperty _homeSpaceNumber;
        [DataMember(Name = "RecordHomeSpaceNumber")]
        [ApiMember(Name = "RecordHomeSpaceNumber", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty HomeSpaceNumber { get => _homeSpaceNumber = setPropertyValue(_homeSpaceNumber, PropertyIds.RecordHomeSpaceNumber); set => _homeSpaceNumber = value; }

        /// <summary>
        /// GET-only string member. The name keeps XML in capitals in both the C# and the wire
        /// names.
        /// </summary>
        private TrimStringProperty _idolMetadataXML;
        [DataMember(Name = "RecordIdolMetadataXML")]
        [ApiMember(Name = "RecordIdolMetadataXML", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty IdolMetadataXML { get => _idolMetadataXML = setPropertyValue(_idolMetadataXML, PropertyIds.RecordIdolMetadataXML); set => _idolMetadataXML = value; }

        /// <summary>
        /// TrimStringObject documented for every verb.
        /// </summary>
        private TrimStringObject _initiateTemplate;
        [DataMember(Name = "RecordInitiateTemplate")]
        [ApiMember(Name = "RecordInitiateTemplate", DataType="string", IsRequired = false)]
        public TrimStringObject InitiateTemplate { get => _initiateTemplate = setPropertyValue(_initiateTemplate, PropertyIds.RecordInitiateTemplate); set => _initiateTemplate = value; }

        /// <summary>
        /// GET-only string member keyed by PropertyIds.RecordInstructions.
        /// </summary>
        private TrimStringProperty _instructions;
        [DataMember(Name = "RecordInstructions")]
        [ApiMember(Name = "RecordInstructions", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Instructions { get => _instructions = setPropertyValue(_instructions, PropertyIds.RecordInstructions); set => _instructions = value; }

        /// <summary>
        /// The Is booleans from IsCheckedOut to IsSigned are all GET-only except IsEnclosed, which
        /// has no Verb.
        /// </summary>
        private TrimProperty<bool> _isCheckedOut;
        [DataMember(Name = "RecordIsCheckedOut")]
        [ApiMember(Name = "RecordIsCheckedOut", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsCheckedOut { get => _isCheckedOut = setPropertyValue(_isCheckedOut, PropertyIds.RecordIsCheckedOut); set => _isCheckedOut = value; }

        /// <summary>
        /// GET-only boolean. IsContainerEx next to it is a separate member with its own key.
        /// </summary>
        private TrimProperty<bool> _isContainer;
        [DataMember(Name = "RecordIsContainer")]
        [ApiMember(Name = "RecordIsContainer", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsContainer { get => _isContainer = setPropertyValue(_isContainer, PropertyIds.RecordIsContainer); set => _isContainer = value; }

        /// <summary>
        /// GET-only boolean whose wire name keeps the Ex suffix: RecordIsContainerEx.
        /// </summary>
        private TrimProperty<bool> _isContainerEx;
        [DataMember(Name = "RecordIsContainerEx")]
        [ApiMember(Name = "RecordIsContainerEx", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsContainerEx { get => _isContainerEx = setPropertyValue(_isContainerEx, PropertyIds.RecordIsContainerEx); set => _isContainerEx = value; }

        /// <summary>
        /// GET-only boolean in the Is group.
        /// </summary>
        private TrimProperty<bool> _isElectronic;
        [DataMember(Name = "RecordIsElectronic")]
        [ApiMember(Name = "RecordIsElectronic", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsElectronic { get => _isElectronic = setPropertyValue(_isElectronic, PropertyIds.RecordIsElectronic); set => _isElectronic = value; }

        /// <summary>
        /// The one Is boolean documented for every verb.
        /// </summary>
        private TrimProperty<bool> _isEnclosed;
        [DataMember(Name = "RecordIsEnclosed")]
        [ApiMember(Name = "RecordIsEnclosed", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> IsEnclosed { get => _isEnclosed = setPropertyValue(_isEnclosed, PropertyIds.RecordIsEnclosed); set => _isEnclosed = value; }

        /// <summary>
        /// GET-only boolean. IsRootOfPartSeries follows with its own key.
        /// </summary>
        private TrimProperty<bool> _isInPartSeries;
        [DataMember(Name = "RecordIsInPartSeries")]
        [ApiMember(Name = "RecordIsInPartSeries", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsInPartSeries { get => _isInPartSeries = setPropertyValue(_isInPartSeries, PropertyIds.RecordIsInPartSeries); set => _isInPartSeries = value; }

        /// <summary>
        /// GET-only boolean in the Is group.
        /// </summary>
        private TrimProperty<bool> _isRootOfPartSeries;
        [DataMember(Name = "RecordIsRootOfPartSeries")]
        [ApiMember(Name = "RecordIsRootOfPartSeries", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsRootOfPartSeries { get => _isRootOfPartSeries = setPropertyValue(_isRootOfPartSeries, PropertyIds.RecordIsRootOfPartSeries); set => _isRootOfPartSeries = value; }

        /// <summary>
        /// GET-only boolean in the Is group.
        /// </summary>
        private TrimProperty<bool> _isShared;
        [DataMember(Name = "RecordIsShared")]
        [ApiMember(Name = "RecordIsShared", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsShared { get => _isShared = setPropertyValue(_isShared, PropertyIds.RecordIsShared); set => _isShared = value; }

        /// <summary>
        /// GET-only boolean, the last of the Is group.
        /// </summary>
        private TrimProperty<bool> _isSigned;
        [DataMember(Name = "RecordIsSigned")]
        [ApiMember(Name = "RecordIsSigned", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> IsSigned { get => _isSigned = setPropertyValue(_isSigned, PropertyIds.RecordIsSigned); set => _isSigned = value; }

        /// <summary>
        /// String member documented for all verbs.
        /// </summary>
        private TrimStringProperty _jurisdictions;
        [DataMember(Name = "RecordJurisdictions")]
        [ApiMember(Name = "RecordJurisdictions", DataType="string", IsRequired = false)]
        public TrimStringProperty Jurisdictions { get => _jurisdictions = setPropertyValue(_jurisdictions, PropertyIds.RecordJurisdictions); set => _jurisdictions = value; }

        /// <summary>
        /// GET-only string member, separate from AttachedKeywords above.
        /// </summary>
        private TrimStringProperty _keywords;
        [DataMember(Name = "RecordKeywords")]
        [ApiMember(Name = "RecordKeywords", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Keywords { get => _keywords = setPropertyValue(_keywords, PropertyIds.RecordKeywords); set => _keywords = value; }

        /// <summary>
        /// TrimDateTime documented for every verb.
        /// </summary>
        private TrimDateTime _lastActionDate;
        [DataMember(Name = "RecordLastActionDate")]
        [ApiMember(Name = "RecordLastActionDate", DataType="object", IsRequired = false)]
        public TrimDateTime LastActionDate { get => _lastActionDate = setPropertyValue(_lastActionDate, PropertyIds.RecordLastActionDate); set => _lastActionDate = value; }

        /// <summary>
        /// GET-only TrimStringObject, one of the part-series references with NextPartRecord,
        /// PrevPartRecord and RootPartRecord.
        /// </summary>
        private TrimStringObject _lastPartRecord;
        [DataMember(Name = "RecordLastPartRecord")]
        [ApiMember(Name = "RecordLastPartRecord", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject LastPartRecord { get => _lastPartRecord = setPropertyValue(_lastPartRecord, PropertyIds.RecordLastPartRecord); set => _lastPartRecord = value; }

        /// <summary>
        /// GET-only object reference, separate from CurrentVersion above.
        /// </summary>
        private TrimStringObject _latestVersion;
        [DataMember(Name = "RecordLatestVersion")]
        [ApiMember(Name = "RecordLatestVersion", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject LatestVersion { get => _latestVersion = setPropertyValue(_latestVersion, PropertyIds.RecordLatestVersion); set => _latestVersion = value; }

        /// <summary>
        /// String member documented for all verbs, while Number further down is GET-only. The two
        /// use separate keys.
        /// </summary>
        private TrimStringProperty _longNumber;
        [DataMember(Name = "RecordLongNumber")]
        [ApiMember(Name = "RecordLongNumber", DataType="string", IsRequired = false)]
        public TrimStringProperty LongNumber { get => _longNumber = setPropertyValue(_longNumber, PropertyIds.RecordLongNumber); set => _longNumber = value; }

        /// <summary>
        /// TrimStringObject documented for every verb. The name keeps the digits as they stand.
        /// </summary>
        private TrimStringObject _m365Site;
        [DataMember(Name = "RecordM365Site")]
        [ApiMember(Name = "RecordM365Site", DataType="string", IsRequired = false)]
        public TrimStringObject M365Site { get => _m365Site = setPropertyValue(_m365Site, PropertyIds.RecordM365Site); set => _m365Site = value; }

        /// <summary>
        /// GET-only TrimDateTime, separate from the DateInactive member above.
        /// </summary>
        private TrimDateTime _makeInactiveDate;
        [DataMember(Name = "RecordMakeInactiveDate")]
        [ApiMember(Name = "RecordMakeInactiveDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime MakeInactiveDate { get => _makeInactiveDate = setPropertyValue(_makeInactiveDate, PropertyIds.RecordMakeInactiveDate); set => _makeInactiveDate = value; }

        /// <summary>
        /// TrimDateTime documented for all verbs, unlike the GET-only DestructionDate above.
        /// </summary>
        private TrimDateTime _manualDestructionDate;
        [DataMember(Name = "RecordManualDestructionDate")]
        [ApiMember(Name = "RecordManualDestructionDate", DataType="object", IsRequired = false)]
        public TrimDateTime ManualDestructionDate { get => _manualDestructionDate = setPropertyValue(_manualDestructionDate, PropertyIds.RecordManualDestructionDate); set => _manualDestructionDate = value; }

        /// <summary>
        /// MatterName and MatterNumber are GET-only strings, while MatterRecord is an object
        /// reference documented for every verb, the same split as in the Client members.
        /// </summary>
        private TrimStringProperty _matterName;
        [DataMember(Name = "RecordMatterName")]
        [ApiMember(Name = "RecordMatterName", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty MatterName { get => _matterName = setPropertyValue(_matterName, PropertyIds.RecordMatterName); set => _matterName = value; }

        /// <summary>
        /// Held as a GET-only string, not a number.
        /// </summary>
        private TrimStringProperty _matterNumber;
        [DataMember(Name = "RecordMatterNumber")]
        [ApiMember(Name = "RecordMatterNumber", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty MatterNumber { get => _matterNumber = setPropertyValue(_matterNumber, PropertyIds.RecordMatterNumber); set => _matterNumber = value; }

        /// <summary>
        /// TrimStringObject documented for every verb.
        /// </summary>
        private TrimStringObject _matterRecord;
        [DataMember(Name = "RecordMatterRecord")]
        [ApiMember(Name = "RecordMatterRecord", DataType="string", IsRequired = false)]
        public TrimStringObject MatterRecord { get => _matterRecord = setPropertyValue(_matterRecord, PropertyIds.RecordMatterRecord); set => _matterRecord = value; }

        /// <summary>
        /// Enum member over MediaTypes documented for all verbs.
        /// </summary>
        private TrimProperty<MediaTypes> _mediaType;
        [DataMember(Name = "RecordMediaType")]
        [ApiMember(Name = "RecordMediaType", DataType="string", IsRequired = false)]
        [ApiAllowableValues("RecordMediaType", typeof(MediaTypes))]
        public TrimProperty<MediaTypes> MediaType { get => _mediaType = setPropertyValue(_mediaType, PropertyIds.RecordMediaType); set => _mediaType = value; }

        /// <summary>
        /// GET-only TrimStringObject, separate from the AllMeetings string above.
        /// </summary>
        private TrimStringObject _meeting;
        [DataMember(Name = "RecordMeeting")]
        [ApiMember(Name = "RecordMeeting", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Meeting { get => _meeting = setPropertyValue(_meeting, PropertyIds.RecordMeeting); set => _meeting = value; }

        /// <summary>
        /// GET-only string member keyed by PropertyIds.RecordMessageId.
        /// </summary>
        private TrimStringProperty _messageId;
        [DataMember(Name = "RecordMessageId")]
        [ApiMember(Name = "RecordMessageId", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty MessageId { get => _messageId = setPropertyValue(_messageId, PropertyIds.RecordMessageId); set => _messageId = value; }

        /// <summary>
        /// String member documented for all verbs.
        /// </summary>
        private TrimStringProperty _mimeType;
        [DataMember(Name = "RecordMimeType")]
        [ApiMember(Name = "RecordMimeType", DataType="string", IsRequired = false)]
        public TrimStringProperty MimeType { get => _mimeType = setPropertyValue(_mimeType, PropertyIds.RecordMimeType); set => _mimeType = value; }

        /// <summary>
        /// The Mip members are all GET-only: a date, an id string, a store reference and an owner
        /// string.
        /// </summary>
        private TrimDateTime _mipBackupDate;
        [DataMember(Name = "RecordMipBackupDate")]
        [ApiMember(Name = "RecordMipBackupDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime MipBackupDate { get => _mipBackupDate = setPropertyValue(_mipBackupDate, PropertyIds.RecordMipBackupDate); set => _mipBackupDate = value; }

        /// <summary>
        /// GET-only string member in the Mip group.
        /// </summary>
        private TrimStringProperty _mipBackupId;
        [DataMember(Name = "RecordMipBackupId")]
        [ApiMember(Name = "RecordMipBackupId", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty MipBackupId { get => _mipBackupId = setPropertyValue(_mipBackupId, PropertyIds.RecordMipBackupId); set => _mipBackupId = value; }

        /// <summary>
        /// GET-only TrimStringObject in the Mip group.
        /// </summary>
        private TrimStringObject _mipBackupStore;
        [DataMember(Name = "RecordMipBackupStore")]
        [ApiMember(Name = "RecordMipBackupStore", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject MipBackupStore { get => _mipBackupStore = setPropertyValue(_mipBackupStore, PropertyIds.RecordMipBackupStore); set => _mipBackupStore = value; }

        /// <summary>
        /// GET-only string member, the last of the Mip group.
        /// </summary>
        private TrimStringProperty _mipContentOwner;
        [DataMember(Name = "RecordMipContentOwner")]
        [ApiMember(Name = "RecordMipContentOwner", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty MipContentOwner { get => _mipContentOwner = setPropertyValue(_mipContentOwner, PropertyIds.RecordMipContentOwner); set => _mipContentOwner = value; }

        /// <summary>
        /// GET-only string member, separate from History above.
        /// </summary>
        private TrimStringProperty _movementHistory;
        [DataMember(Name = "RecordMovementHistory")]
        [ApiMember(Name = "RecordMovementHistory", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty MovementHistory { get => _movementHistory = setPropertyValue(_movementHistory, PropertyIds.RecordMovementHistory); set => _movementHistory = value; }

        /// <summary>
        /// The four My members are documented for all verbs, pairing a comments string with a
        /// completion boolean for authorization and for review.
        /// </summary>
        private TrimStringProperty _myAuthorizationComments;
        [DataMember(Name = "RecordMyAuthorizationComments")]
        [ApiMember(Name = "RecordMyAuthorizationComments", DataType="string", IsRequired = false)]
        public TrimStringProperty MyAuthorizationComments { get => _myAuthorizationComments = setPropertyValue(_myAuthorizationComments, PropertyIds.RecordMyAuthorizationComments); set => _myAuthorizationComments = value; }

        /// <summary>
        /// Boolean documented for every verb.
        /// </summary>
        private TrimProperty<bool> _myAuthorizationComplete;
        [DataMember(Name = "RecordMyAuthorizationComplete")]
        [ApiMember(Name = "RecordMyAuthorizationComplete", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> MyAuthorizationComplete { get => _myAuthorizationComplete = setPropertyValue(_myAuthorizationComplete, PropertyIds.RecordMyAuthorizationComplete); set => _myAuthorizationComplete = value; }

        /// <summary>
        /// String member documented for all verbs.
        /// </summary>
        private TrimStringProperty _myReviewComments;
        [DataMember(Name = "RecordMyReviewComments")]
        [ApiMember(Name = "RecordMyReviewComments", DataType="string", IsRequired = false)]
        public TrimStringProperty MyReviewComments { get => _myReviewComments = setPropertyValue(_myReviewComments, PropertyIds.RecordMyReviewComments); set => _myReviewComments = value; }

        /// <summary>
        /// Boolean documented for every verb.
        /// </summary>
        private TrimProperty<bool> _myReviewComplete;
        [DataMember(Name = "RecordMyReviewComplete")]
        [ApiMember(Name = "RecordMyReviewComplete", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> MyReviewComplete { get => _myReviewComplete = setPropertyValue(_myReviewComplete, PropertyIds.RecordMyReviewComplete); set => _myReviewComplete = value; }

        /// <summary>
        /// TrimProperty&lt;int&gt; documented for all verbs. Any int the setter receives is stored,
        /// including zero or a negative value.
        /// </summary>
        private TrimProperty<int> _nbrPages;
        [DataMember(Name = "RecordNbrPages")]
        [ApiMember(Name = "RecordNbrPages", DataType="integer", IsRequired = false)]
        public TrimProperty<int> NbrPages { get => _nbrPages = setPropertyValue(_nbrPages, PropertyIds.RecordNbrPages); set => _nbrPages = value; }

        /// <summary>
        /// NeedsAuthorization and NeedsReview are documented for all verbs, while
        /// NeedsDataEntryForm between them is GET-only.
        /// </summary>
        private TrimProperty<bool> _needsAuthorization;
        [DataMember(Name = "RecordNeedsAuthorization")]
        [ApiMember(Name = "RecordNeedsAuthorization", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> NeedsAuthorization { get => _needsAuthorization = setPropertyValue(_needsAuthorization, PropertyIds.RecordNeedsAuthorization); set => _needsAuthorization = value; }

        /// <summary>
        /// GET-only boolean.
        /// </summary>
        private TrimProperty<bool> _needsDataEntryForm;
        [DataMember(Name = "RecordNeedsDataEntryForm")]
        [ApiMember(Name = "RecordNeedsDataEntryForm", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> NeedsDataEntryForm { get => _needsDataEntryForm = setPropertyValue(_needsDataEntryForm, PropertyIds.RecordNeedsDataEntryForm); set => _needsDataEntryForm = value; }

        /// <summary>
        /// Boolean documented for every verb.
        /// </summary>
        private TrimProperty<bool> _needsReview;
        [DataMember(Name = "RecordNeedsReview")]
        [ApiMember(Name = "RecordNeedsReview", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> NeedsReview { get => _needsReview = setPropertyValue(_needsReview, PropertyIds.RecordNeedsReview); set => _needsReview = value; }

        /// <summary>
        /// TrimStringObject documented for every verb.
        /// </summary>
        private TrimStringObject _newPartCreationRule;
        [DataMember(Name = "RecordNewPartCreationRule")]
        [ApiMember(Name = "RecordNewPartCreationRule", DataType="string", IsRequired = false)]
        public TrimStringObject NewPartCreationRule { get => _newPartCreationRule = setPropertyValue(_newPartCreationRule, PropertyIds.RecordNewPartCreationRule); set => _newPartCreationRule = value; }

        /// <summary>
        /// GET-only object reference in the part-series group.
        /// </summary>
        private TrimStringObject _nextPartRecord;
        [DataMember(Name = "RecordNextPartRecord")]
        [ApiMember(Name = "RecordNextPartRecord", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject NextPartRecord { get => _nextPartRecord = setPropertyValue(_nextPartRecord, PropertyIds.RecordNextPartRecord); set => _nextPartRecord = value; }

        /// <summary>
        /// Held as a GET-only string rather than a TrimDateTime, so it is described as "string".
        /// </summary>
        private TrimStringProperty _nextTaskDue;
        [DataMember(Name = "RecordNextTaskDue")]
        [ApiMember(Name = "RecordNextTaskDue", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty NextTaskDue { get => _nextTaskDue = setPropertyValue(_nextTaskDue, PropertyIds.RecordNextTaskDue); set => _nextTaskDue = value; }

        /// <summary>
        /// String member documented for all verbs.
        /// </summary>
        private TrimStringProperty _notes;
        [DataMember(Name = "RecordNotes")]
        [ApiMember(Name = "RecordNotes", DataType="string", IsRequired = false)]
        public TrimStringProperty Notes { get => _notes = setPropertyValue(_notes, PropertyIds.RecordNotes); set => _notes = value; }

        /// <summary>
        /// GET-only string member whose wire name is RecordNumber.
        /// </summary>
        private TrimStringProperty _number;
        [DataMember(Name = "RecordNumber")]
        [ApiMember(Name = "RecordNumber", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Number { get => _number = setPropertyValue(_number, PropertyIds.RecordNumber); set => _number = value; }

        /// <summary>
        /// OriginatedFrom and OriginatedFromRun are GET-only object references with separate keys.
        /// </summary>
        private TrimStringObject _originatedFrom;
        [DataMember(Name = "RecordOriginatedFrom")]
        [ApiMember(Name = "RecordOriginatedFrom", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject OriginatedFrom { get => _originatedFrom = setPropertyValue(_originatedFrom, PropertyIds.RecordOriginatedFrom); set => _originatedFrom = value; }

        /// <summary>
        /// GET-only TrimStringObject.
        /// </summary>
        private TrimStringObject _originatedFromRun;
        [DataMember(Name = "RecordOriginatedFromRun")]
        [ApiMember(Name = "RecordOriginatedFromRun", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject OriginatedFromRun { get => _originatedFromRun = setPropertyValue(_originatedFromRun, PropertyIds.RecordOriginatedFromRun); set => _originatedFromRun = value; }

        /// <summary>
        /// TrimStringObject documented for every verb, while PrimaryContact further down is
        /// GET-only.
        /// </summary>
        private TrimStringObject _otherContact;
        [DataMember(Name = "RecordOtherContact")]
        [ApiMember(Name = "RecordOtherContact", DataType="string", IsRequired = false)]
        public TrimStringObject OtherContact { get => _otherContact = setPropertyValue(_otherContact, PropertyIds.RecordOtherContact); set => _otherContact = value; }

        /// <summary>
        /// GET-only string member.
        /// </summary>
        private TrimStringProperty _overdueActions;
        [DataMember(Name = "RecordOverdueActions")]
        [ApiMember(Name = "RecordOverdueActions", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty OverdueActions { get => _overdueActions = setPropertyValue(_overdueActions, PropertyIds.RecordOverdueActions); set => _overdueActions = value; }

        /// <summary>
        /// TrimStringObject documented for all verbs.
        /// </summary>
        private TrimStringObject _ownerLocation;
        [DataMember(Name = "RecordOwnerLocation")]
        [ApiMember(Name = "RecordOwnerLocation", DataType="string", IsRequired = false)]
        public TrimStringObject OwnerLocation { get => _ownerLocation = setPropertyValue(_ownerLocation, PropertyIds.RecordOwnerLocation); set => _ownerLocation = value; }

        /// <summary>
        /// Boolean documented for every verb.
        /// </summary>
        private TrimProperty<bool> _preserveHierarchyOnDataEntry;
        [DataMember(Name = "RecordPreserveHierarchyOnDataEntry")]
        [ApiMember(Name = "RecordPreserveHierarchyOnDataEntry", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> PreserveHierarchyOnDataEntry { get => _preserveHierarchyOnDataEntry = setPropertyValue(_preserveHierarchyOnDataEntry, PropertyIds.RecordPreserveHierarchyOnDataEntry); set => _preserveHierarchyOnDataEntry = value; }

        /// <summary>
        /// GET-only object reference in the part-series group.
        /// </summary>
        private TrimStringObject _prevPartRecord;
        [DataMember(Name = "RecordPrevPartRecord")]
        [ApiMember(Name = "RecordPrevPartRecord", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject PrevPartRecord { get => _prevPartRecord = setPropertyValue(_prevPartRecord, PropertyIds.RecordPrevPartRecord); set => _prevPartRecord = value; }

        /// <summary>
        /// GET-only TrimStringObject.
        /// </summary>
        private TrimStringObject _primaryContact;
        [DataMember(Name = "RecordPrimaryContact")]
        [ApiMember(Name = "RecordPrimaryContact", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject PrimaryContact { get => _primaryContact = setPropertyValue(_primaryContact, PropertyIds.RecordPrimaryContact); set => _primaryContact = value; }

        /// <summary>
        /// Held as a string documented for all verbs, not as an enum or a number.
        /// </summary>
        private TrimStringProperty _priority;
        [DataMember(Name = "RecordPriority")]
        [ApiMember(Name = "RecordPriority", DataType="string", IsRequired = false)]
        public TrimStringProperty Priority { get => _priority = setPropertyValue(_priority, PropertyIds.RecordPriority); set => _priority = value; }

        /// <summary>
        /// GET-only enum member over RecycleReasons.
        /// </summary>
        private TrimProperty<RecycleReasons> _reasonRecycled;
        [DataMember(Name = "RecordReasonRecycled")]
        [ApiMember(Name = "RecordReasonRecycled", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordReasonRecycled", typeof(RecycleReasons))]
        public TrimProperty<RecycleReasons> ReasonRecycled { get => _reasonRecycled = setPropertyValue(_reasonRecycled, PropertyIds.RecordReasonRecycled); set => _reasonRecycled = value; }

        /// <summary>
        /// The second IsRequired member. The Record prefix is applied to the name RecordType, which
        /// gives the wire name RecordRecordType.
        /// </summary>
        private TrimStringObject _recordType;
        [DataMember(Name = "RecordRecordType")]
        [ApiMember(Name = "RecordRecordType", DataType="string", IsRequired = true)]
        public TrimStringObject RecordType { get => _recordType = setPropertyValue(_recordType, PropertyIds.RecordRecordType); set => _recordType = value; }

        /// <summary>
        /// GET-only string member paired with RedactionsOf, like the annotation pair above.
        /// </summary>
        private TrimStringProperty _redactedFrom;
        [DataMember(Name = "RecordRedactedFrom")]
        [ApiMember(Name = "RecordRedactedFrom", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty RedactedFrom { get => _redactedFrom = setPropertyValue(_redactedFrom, PropertyIds.RecordRedactedFrom); set => _redactedFrom = value; }

        /// <summary>
        /// GET-only string member.
        /// </summary>
        private TrimStringProperty _redactionsOf;
        [DataMember(Name = "RecordRedactionsOf")]
        [ApiMember(Name = "RecordRedactionsOf", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty RedactionsOf { get => _redactionsOf = setPropertyValue(_redactionsOf, PropertyIds.RecordRedactionsOf); set => _redactionsOf = value; }

        /// <summary>
        /// RelatedRecord is an object reference documented for all verbs, while RelatedRecs next to
        /// it is a GET-only string.
        /// </summary>
        private TrimStringObject _relatedRecord;
        [DataMember(Name = "RecordRelatedRecord")]
        [ApiMember(Name = "RecordRelatedRecord", DataType="string", IsRequired = false)]
        public TrimStringObject RelatedRecord { get => _relatedRecord = setPropertyValue(_relatedRecord, PropertyIds.RecordRelatedRecord); set => _relatedRecord = value; }

        /// <summary>
        /// GET-only string member.
        /// </summary>
        private TrimStringProperty _relatedRecs;
        [DataMember(Name = "RecordRelatedRecs")]
        [ApiMember(Name = "RecordRelatedRecs", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty RelatedRecs { get => _relatedRecs = setPropertyValue(_relatedRecs, PropertyIds.RecordRelatedRecs); set => _relatedRecs = value; }

        /// <summary>
        /// TrimProperty&lt;int&gt; documented for GET only.
        /// </summary>
        private TrimProperty<int> _renditionCount;
        [DataMember(Name = "RecordRenditionCount")]
        [ApiMember(Name = "RecordRenditionCount", DataType="integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> RenditionCount { get => _renditionCount = setPropertyValue(_renditionCount, PropertyIds.RecordRenditionCount); set => _renditionCount = value; }

        /// <summary>
        /// TrimStringObject documented for every verb.
        /// </summary>
        private TrimStringObject _representative;
        [DataMember(Name = "RecordRepresentative")]
        [ApiMember(Name = "RecordRepresentative", DataType="string", IsRequired = false)]
        public TrimStringObject Representative { get => _representative = setPropertyValue(_representative, PropertyIds.RecordRepresentative); set => _representative = value; }

        /// <summary>
        /// GET-only string member.
        /// </summary>
        private TrimStringProperty _requests;
        [DataMember(Name = "RecordRequests")]
        [ApiMember(Name = "RecordRequests", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Requests { get => _requests = setPropertyValue(_requests, PropertyIds.RecordRequests); set => _requests = value; }

        /// <summary>
        /// TrimStringObject documented for all verbs, unlike the GET-only DispositionSchedule
        /// string above.
        /// </summary>
        private TrimStringObject _retentionSchedule;
        [DataMember(Name = "RecordRetentionSchedule")]
        [ApiMember(Name = "RecordRetentionSchedule", DataType="string", IsRequired = false)]
        public TrimStringObject RetentionSchedule { get => _retentionSchedule = setPropertyValue(_retentionSchedule, PropertyIds.RecordRetentionSchedule); set => _retentionSchedule = value; }

        /// <summary>
        /// GET-only TrimDateTime.
        /// </summary>
        private TrimDateTime _returnDueDateTime;
        [DataMember(Name = "RecordReturnDueDateTime")]
        [ApiMember(Name = "RecordReturnDueDateTime", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime ReturnDueDateTime { get => _returnDueDateTime = setPropertyValue(_returnDueDateTime, PropertyIds.RecordReturnDueDateTime); set => _returnDueDateTime = value; }

        /// <summary>
        /// ReviewDate, ReviewDueDate, ReviewersCanEdit and ReviewState are documented for all
        /// verbs, while ReviewStateDate is GET-only.
        /// </summary>
        private TrimDateTime _reviewDate;
        [DataMember(Name = "RecordReviewDate")]
        [ApiMember(Name = "RecordReviewDate", DataType="object", IsRequired = false)]
        public TrimDateTime ReviewDate { get => _reviewDate = setPropertyValue(_reviewDate, PropertyIds.RecordReviewDate); set => _reviewDate = value; }

        /// <summary>
        /// TrimDateTime documented for every verb.
        /// </summary>
        private TrimDateTime _reviewDueDate;
        [DataMember(Name = "RecordReviewDueDate")]
        [ApiMember(Name = "RecordReviewDueDate", DataType="object", IsRequired = false)]
        public TrimDateTime ReviewDueDate { get => _reviewDueDate = setPropertyValue(_reviewDueDate, PropertyIds.RecordReviewDueDate); set => _reviewDueDate = value; }

        /// <summary>
        /// Boolean documented for all verbs.
        /// </summary>
        private TrimProperty<bool> _reviewersCanEdit;
        [DataMember(Name = "RecordReviewersCanEdit")]
        [ApiMember(Name = "RecordReviewersCanEdit", DataType="boolean", IsRequired = false)]
        public TrimProperty<bool> ReviewersCanEdit { get => _reviewersCanEdit = setPropertyValue(_reviewersCanEdit, PropertyIds.RecordReviewersCanEdit); set => _reviewersCanEdit = value; }

        /// <summary>
        /// Enum member over DocumentReviewStates documented for all verbs.
        /// </summary>
        private TrimProperty<DocumentReviewStates> _reviewState;
        [DataMember(Name = "RecordReviewState")]
        [ApiMember(Name = "RecordReviewState", DataType="string", IsRequired = false)]
        [ApiAllowableValues("RecordReviewState", typeof(DocumentReviewStates))]
        public TrimProperty<DocumentReviewStates> ReviewState { get => _reviewState = setPropertyValue(_reviewState, PropertyIds.RecordReviewState); set => _reviewState = value; }

        /// <summary>
        /// GET-only TrimDateTime, separate from ReviewState's own value.
        /// </summary>
        private TrimDateTime _reviewStateDate;
        [DataMember(Name = "RecordReviewStateDate")]
        [ApiMember(Name = "RecordReviewStateDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime ReviewStateDate { get => _reviewStateDate = setPropertyValue(_reviewStateDate, PropertyIds.RecordReviewStateDate); set => _reviewStateDate = value; }

        /// <summary>
        /// RevisionCount and RevisionNumber are GET-only int members with separate keys.
        /// </summary>
        private TrimProperty<int> _revisionCount;
        [DataMember(Name = "RecordRevisionCount")]
        [ApiMember(Name = "RecordRevisionCount", DataType="integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> RevisionCount { get => _revisionCount = setPropertyValue(_revisionCount, PropertyIds.RecordRevisionCount); set => _revisionCount = value; }

        /// <summary>
        /// GET-only TrimProperty&lt;int&gt;.
        /// </summary>
        private TrimProperty<int> _revisionNumber;
        [DataMember(Name = "RecordRevisionNumber")]
        [ApiMember(Name = "RecordRevisionNumber", DataType="integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> RevisionNumber { get => _revisionNumber = setPropertyValue(_revisionNumber, PropertyIds.RecordRevisionNumber); set => _revisionNumber = value; }

        /// <summary>
        /// GET-only object reference, the last of the part-series group.
        /// </summary>
        private TrimStringObject _rootPartRecord;
        [DataMember(Name = "RecordRootPartRecord")]
        [ApiMember(Name = "RecordRootPartRecord", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringObject RootPartRecord { get => _rootPartRecord = setPropertyValue(_rootPartRecord, PropertyIds.RecordRootPartRecord); set => _rootPartRecord = value; }

        /// <summary>
        /// The Sap members from SapArchiveDate to SapReposId are all documented for every verb.
        /// They mix dates and strings, and SapCreatorLocUri is an object reference.
        /// </summary>
        private TrimDateTime _sapArchiveDate;
        [DataMember(Name = "RecordSapArchiveDate")]
        [ApiMember(Name = "RecordSapArchiveDate", DataType="object", IsRequired = false)]
        public TrimDateTime SapArchiveDate { get => _sapArchiveDate = setPropertyValue(_sapArchiveDate, PropertyIds.RecordSapArchiveDate); set => _sapArchiveDate = value; }

        /// <summary>
        /// String member documented for all verbs.
        /// </summary>
        private TrimStringProperty _sapArchiveLinkVsn;
        [DataMember(Name = "RecordSapArchiveLinkVsn")]
        [ApiMember(Name = "RecordSapArchiveLinkVsn", DataType="string", IsRequired = false)]
        public TrimStringProperty SapArchiveLinkVsn { get => _sapArchiveLinkVsn = setPropertyValue(_sapArchiveLinkVsn, PropertyIds.RecordSapArchiveLinkVsn); set => _sapArchiveLinkVsn = value; }

        /// <summary>
        /// String member in the Sap group.
        /// </summary>
        private TrimStringProperty _sapBusinessId;
        [DataMember(Name = "RecordSapBusinessId")]
        [ApiMember(Name = "RecordSapBusinessId", DataType="string", IsRequired = false)]
        public TrimStringProperty SapBusinessId { get => _sapBusinessId = setPropertyValue(_sapBusinessId, PropertyIds.RecordSapBusinessId); set => _sapBusinessId = value; }

        /// <summary>
        /// String member in the Sap group.
        /// </summary>
        private TrimStringProperty _sapBusinessObject;
        [DataMember(Name = "RecordSapBusinessObject")]
        [ApiMember(Name = "RecordSapBusinessObject", DataType="string", IsRequired = false)]
        public TrimStringProperty SapBusinessObject { get => _sapBusinessObject = setPropertyValue(_sapBusinessObject, PropertyIds.RecordSapBusinessObject); set => _sapBusinessObject = value; }

        /// <summary>
        /// The only TrimStringObject in the Sap group.
        /// </summary>
        private TrimStringObject _sapCreatorLocUri;
        [DataMember(Name = "RecordSapCreatorLocUri")]
        [ApiMember(Name = "RecordSapCreatorLocUri", DataType="string", IsRequired = false)]
        public TrimStringObject SapCreatorLocUri { get => _sapCreatorLocUri = setPropertyValue(_sapCreatorLocUri, PropertyIds.RecordSapCreatorLocUri); set => _sapCreatorLocUri = value; }

        /// <summary>
        /// String member in the Sap group.
        /// </summary>
        private TrimStringProperty _sapCreatorName;
        [DataMember(Name = "RecordSapCreatorName")]
        [ApiMember(Name = "RecordSapCreatorName", DataType="string", IsRequired = false)]
        public TrimStringProperty SapCreatorName { get => _sapCreatorName = setPropertyValue(_sapCreatorName, PropertyIds.RecordSapCreatorName); set => _sapCreatorName = value; }

        /// <summary>
        /// String member in the Sap group.
        /// </summary>
        private TrimStringProperty _sapCustomerName;
        [DataMember(Name = "RecordSapCustomerName")]
        [ApiMember(Name = "RecordSapCustomerName", DataType="string", IsRequired = false)]
        public TrimStringProperty SapCustomerName { get => _sapCustomerName = setPropertyValue(_sapCustomerName, PropertyIds.RecordSapCustomerName); set => _sapCustomerName = value; }

        /// <summary>
        /// Held as a string, not a number.
        /// </summary>
        private TrimStringProperty _sapCustomerNumber;
        [DataMember(Name = "RecordSapCustomerNumber")]
        [ApiMember(Name = "RecordSapCustomerNumber", DataType="string", IsRequired = false)]
        public TrimStringProperty SapCustomerNumber { get => _sapCustomerNumber = setPropertyValue(_sapCustomerNumber, PropertyIds.RecordSapCustomerNumber); set => _sapCustomerNumber = value; }

        /// <summary>
        /// String member in the Sap group.
        /// </summary>
        private TrimStringProperty _sapDocumentId;
        [DataMember(Name = "RecordSapDocumentId")]
        [ApiMember(Name = "RecordSapDocumentId", DataType="string", IsRequired = false)]
        public TrimStringProperty SapDocumentId { get => _sapDocumentId = setPropertyValue(_sapDocumentId, PropertyIds.RecordSapDocumentId); set => _sapDocumentId = value; }

        /// <summary>
        /// String member in the Sap group.
        /// </summary>
        private TrimStringProperty _sapDocumentProtection;
        [DataMember(Name = "RecordSapDocumentProtection")]
        [ApiMember(Name = "RecordSapDocumentProtection", DataType="string", IsRequired = false)]
        public TrimStringProperty SapDocumentProtection { get => _sapDocumentProtection = setPropertyValue(_sapDocumentProtection, PropertyIds.RecordSapDocumentProtection); set => _sapDocumentProtection = value; }

        /// <summary>
        /// String member in the Sap group.
        /// </summary>
        private TrimStringProperty _sapDocumentType;
        [DataMember(Name = "RecordSapDocumentType")]
        [ApiMember(Name = "RecordSapDocumentType", DataType="string", IsRequired = false)]
        public TrimStringProperty SapDocumentType { get => _sapDocumentType = setPropertyValue(_sapDocumentType, PropertyIds.RecordSapDocumentType); set => _sapDocumentType = value; }

        /// <summary>
        /// TrimDateTime in the Sap group, documented for all verbs.
        /// </summary>
        private TrimDateTime _sapModifiedDate;
        [DataMember(Name = "RecordSapModifiedDate")]
        [ApiMember(Name = "RecordSapModifiedDate", DataType="object", IsRequired = false)]
        public TrimDateTime SapModifiedDate { get => _sapModifiedDate = setPropertyValue(_sapModifiedDate, PropertyIds.RecordSapModifiedDate); set => _sapModifiedDate = value; }

        /// <summary>
        /// String member, the last of the Sap group.
        /// </summary>
        private TrimStringProperty _sapReposId;
        [DataMember(Name = "RecordSapReposId")]
        [ApiMember(Name = "RecordSapReposId", DataType="string", IsRequired = false)]
        public TrimStringProperty SapReposId { get => _sapReposId = setPropertyValue(_sapReposId, PropertyIds.RecordSapReposId); set => _sapReposId = value; }

        /// <summary>
        /// GET-only TrimDateTime, separate from DisposalDate above.
        /// </summary>
        private TrimDateTime _scheduledDisposalDate;
        [DataMember(Name = "RecordScheduledDisposalDate")]
        [ApiMember(Name = "RecordScheduledDisposalDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime ScheduledDisposalDate { get => _scheduledDisposalDate = setPropertyValue(_scheduledDisposalDate, PropertyIds.RecordScheduledDisposalDate); set => _scheduledDisposalDate = value; }

        /// <summary>
        /// Same DisposalType enum as DisposalMethod, with its own key and field.
        /// </summary>
        private TrimProperty<DisposalType> _scheduledDisposalMethod;
        [DataMember(Name = "RecordScheduledDisposalMethod")]
        [ApiMember(Name = "RecordScheduledDisposalMethod", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordScheduledDisposalMethod", typeof(DisposalType))]
        public TrimProperty<DisposalType> ScheduledDisposalMethod { get => _scheduledDisposalMethod = setPropertyValue(_scheduledDisposalMethod, PropertyIds.RecordScheduledDisposalMethod); set => _scheduledDisposalMethod = value; }

        /// <summary>
        /// ScheduledDisposalStatus and ScheduledInactiveStatus both use DisposalScheduleStatus, so
        /// they list the same allowed names.
        /// </summary>
        private TrimProperty<DisposalScheduleStatus> _scheduledDisposalStatus;
        [DataMember(Name = "RecordScheduledDisposalStatus")]
        [ApiMember(Name = "RecordScheduledDisposalStatus", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordScheduledDisposalStatus", typeof(DisposalScheduleStatus))]
        public TrimProperty<DisposalScheduleStatus> ScheduledDisposalStatus { get => _scheduledDisposalStatus = setPropertyValue(_scheduledDisposalStatus, PropertyIds.RecordScheduledDisposalStatus); set => _scheduledDisposalStatus = value; }

        /// <summary>
        /// GET-only enum member sharing DisposalScheduleStatus with the member above.
        /// </summary>
        private TrimProperty<DisposalScheduleStatus> _scheduledInactiveStatus;
        [DataMember(Name = "RecordScheduledInactiveStatus")]
        [ApiMember(Name = "RecordScheduledInactiveStatus", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordScheduledInactiveStatus", typeof(DisposalScheduleStatus))]
        public TrimProperty<DisposalScheduleStatus> ScheduledInactiveStatus { get => _scheduledInactiveStatus = setPropertyValue(_scheduledInactiveStatus, PropertyIds.RecordScheduledInactiveStatus); set => _scheduledInactiveStatus = value; }

        /// <summary>
        /// The four Sdm members are strings documented for all verbs, each under its own key.
        /// </summary>
        private TrimStringProperty _sdmEnvironmentID;
        [DataMember(Name = "RecordSdmEnvironmentID")]
        [ApiMember(Name = "RecordSdmEnvironmentID", DataType="string", IsRequired = false)]
        public TrimStringProperty SdmEnvironmentID { get => _sdmEnvironmentID = setPropertyValue(_sdmEnvironmentID, PropertyIds.RecordSdmEnvironmentID); set => _sdmEnvironmentID = value; }

        /// <summary>
        /// String member in the Sdm group.
        /// </summary>
        private TrimStringProperty _sdmFileName;
        [DataMember(Name = "RecordSdmFileName")]
        [ApiMember(Name = "RecordSdmFileName", DataType="string", IsRequired = false)]
        public TrimStringProperty SdmFileName { get => _sdmFileName = setPropertyValue(_sdmFileName, PropertyIds.RecordSdmFileName); set => _sdmFileName = value; }

        /// <summary>
        /// String member in the Sdm group.
        /// </summary>
        private TrimStringProperty _sdmFolderName;
        [DataMember(Name = "RecordSdmFolderName")]
        [ApiMember(Name = "RecordSdmFolderName", DataType="string", IsRequired = false)]
        public TrimStringProperty SdmFolderName { get => _sdmFolderName = setPropertyValue(_sdmFolderName, PropertyIds.RecordSdmFolderName); set => _sdmFolderName = value; }

        /// <summary>
        /// String member, the last of the Sdm group.
        /// </summary>
        private TrimStringProperty _sdmRunID;
        [DataMember(Name = "RecordSdmRunID")]
        [ApiMember(Name = "RecordSdmRunID", DataType="string", IsRequired = false)]
        public TrimStringProperty SdmRunID { get => _sdmRunID = setPropertyValue(_sdmRunID, PropertyIds.RecordSdmRunID); set => _sdmRunID = value; }

        /// <summary>
        /// GET-only boolean.
        /// </summary>
        private TrimProperty<bool> _secCompliant;
        [DataMember(Name = "RecordSecCompliant")]
        [ApiMember(Name = "RecordSecCompliant", DataType="boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> SecCompliant { get => _secCompliant = setPropertyValue(_secCompliant, PropertyIds.RecordSecCompliant); set => _secCompliant = value; }

        /// <summary>
        /// String member documented for all verbs, while SecurityLocks next to it is GET-only.
        /// </summary>
        private TrimStringProperty _security;
        [DataMember(Name = "RecordSecurity")]
        [ApiMember(Name = "RecordSecurity", DataType="string", IsRequired = false)]
        public TrimStringProperty Security { get => _security = setPropertyValue(_security, PropertyIds.RecordSecurity); set => _security = value; }

        /// <summary>
        /// GET-only string member.
        /// </summary>
        private TrimStringProperty _securityLocks;
        [DataMember(Name = "RecordSecurityLocks")]
        [ApiMember(Name = "RecordSecurityLocks", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty SecurityLocks { get => _securityLocks = setPropertyValue(_securityLocks, PropertyIds.RecordSecurityLocks); set => _securityLocks = value; }

        /// <summary>
        /// TrimStringObject documented for every verb.
        /// </summary>
        private TrimStringObject _seriesRecord;
        [DataMember(Name = "RecordSeriesRecord")]
        [ApiMember(Name = "RecordSeriesRecord", DataType="string", IsRequired = false)]
        public TrimStringObject SeriesRecord { get => _seriesRecord = setPropertyValue(_seriesRecord, PropertyIds.RecordSeriesRecord); set => _seriesRecord = value; }

        /// <summary>
        /// GET-only string member.
        /// </summary>
        private TrimStringProperty _sourceType;
        [DataMember(Name = "RecordSourceType")]
        [ApiMember(Name = "RecordSourceType", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty SourceType { get => _sourceType = setPropertyValue(_sourceType, PropertyIds.RecordSourceType); set => _sourceType = value; }

        /// <summary>
        /// In the Sp group, SpListItemCount and SpType are GET-only and the rest are documented for
        /// all verbs. The GUID members are held as strings, so this class checks no GUID format.
        /// </summary>
        private TrimStringProperty _spFarmGUID;
        [DataMember(Name = "RecordSpFarmGUID")]
        [ApiMember(Name = "RecordSpFarmGUID", DataType="string", IsRequired = false)]
        public TrimStringProperty SpFarmGUID { get => _spFarmGUID = setPropertyValue(_spFarmGUID, PropertyIds.RecordSpFarmGUID); set => _spFarmGUID = value; }

        /// <summary>
        /// String member in the Sp group.
        /// </summary>
        private TrimStringProperty _spGUID;
        [DataMember(Name = "RecordSpGUID")]
        [ApiMember(Name = "RecordSpGUID", DataType="string", IsRequired = false)]
        public TrimStringProperty SpGUID { get => _spGUID = setPropertyValue(_spGUID, PropertyIds.RecordSpGUID); set => _spGUID = value; }

        /// <summary>
        /// GET-only TrimProperty&lt;int&gt;.
        /// </summary>
        private TrimProperty<int> _spListItemCount;
        [DataMember(Name = "RecordSpListItemCount")]
        [ApiMember(Name = "RecordSpListItemCount", DataType="integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<int> SpListItemCount { get => _spListItemCount = setPropertyValue(_spListItemCount, PropertyIds.RecordSpListItemCount); set => _spListItemCount = value; }

        /// <summary>
        /// String member in the Sp group.
        /// </summary>
        private TrimStringProperty _spListType;
        [DataMember(Name = "RecordSpListType")]
        [ApiMember(Name = "RecordSpListType", DataType="string", IsRequired = false)]
        public TrimStringProperty SpListType { get => _spListType = setPropertyValue(_spListType, PropertyIds.RecordSpListType); set => _spListType = value; }

        /// <summary>
        /// String member holding a GUID as text.
        /// </summary>
        private TrimStringProperty _spSiteCollectionGUID;
        [DataMember(Name = "RecordSpSiteCollectionGUID")]
        [ApiMember(Name = "RecordSpSiteCollectionGUID", DataType="string", IsRequired = false)]
        public TrimStringProperty SpSiteCollectionGUID { get => _spSiteCollectionGUID = setPropertyValue(_spSiteCollectionGUID, PropertyIds.RecordSpSiteCollectionGUID); set => _spSiteCollectionGUID = value; }

        /// <summary>
        /// GET-only enum member over SpElementType.
        /// </summary>
        private TrimProperty<SpElementType> _spType;
        [DataMember(Name = "RecordSpType")]
        [ApiMember(Name = "RecordSpType", DataType="string", IsRequired = false, Verb = "GET")]
        [ApiAllowableValues("RecordSpType", typeof(SpElementType))]
        public TrimProperty<SpElementType> SpType { get => _spType = setPropertyValue(_spType, PropertyIds.RecordSpType); set => _spType = value; }

        /// <summary>
        /// String member documented for all verbs. This class parses no URL.
        /// </summary>
        private TrimStringProperty _spURL;
        [DataMember(Name = "RecordSpURL")]
        [ApiMember(Name = "RecordSpURL", DataType="string", IsRequired = false)]
        public TrimStringProperty SpURL { get => _spURL = setPropertyValue(_spURL, PropertyIds.RecordSpURL); set => _spURL = value; }

        /// <summary>
        /// GET-only TrimDateTime, one of the three destruction dates with DestructionDate and
        /// ManualDestructionDate.
        /// </summary>
        private TrimDateTime _storageDestructionDate;
        [DataMember(Name = "RecordStorageDestructionDate")]
        [ApiMember(Name = "RecordStorageDestructionDate", DataType="object", IsRequired = false, Verb = "GET")]
        public TrimDateTime StorageDestructionDate { get => _storageDestructionDate = setPropertyValue(_storageDestructionDate, PropertyIds.RecordStorageDestructionDate); set => _storageDestructionDate = value; }

        /// <summary>
        /// GET-only string member.
        /// </summary>
        private TrimStringProperty _suggestedFileName;
        [DataMember(Name = "RecordSuggestedFileName")]
        [ApiMember(Name = "RecordSuggestedFileName", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty SuggestedFileName { get => _suggestedFileName = setPropertyValue(_suggestedFileName, PropertyIds.RecordSuggestedFileName); set => _suggestedFileName = value; }

        /// <summary>
        /// The third IsRequired member, with Creator and RecordType. A request body member named
        /// RecordTitle reaches this setter. Reading Title then passes that value with
        /// PropertyIds.RecordTitle to setPropertyValue and keeps the result.
        /// </summary>
        private TrimStringProperty _title;
        [DataMember(Name = "RecordTitle")]
        [ApiMember(Name = "RecordTitle", DataType="string", IsRequired = true)]
        public TrimStringProperty Title { get => _title = setPropertyValue(_title, PropertyIds.RecordTitle); set => _title = value; }

        /// <summary>
        /// GET-only string member, separate from Actions above.
        /// </summary>
        private TrimStringProperty _topLevelActions;
        [DataMember(Name = "RecordTopLevelActions")]
        [ApiMember(Name = "RecordTopLevelActions", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty TopLevelActions { get => _topLevelActions = setPropertyValue(_topLevelActions, PropertyIds.RecordTopLevelActions); set => _topLevelActions = value; }

        /// <summary>
        /// String member documented for all verbs, separate from Title and GeneratedTitle.
        /// </summary>
        private TrimStringProperty _typedTitle;
        [DataMember(Name = "RecordTypedTitle")]
        [ApiMember(Name = "RecordTypedTitle", DataType="string", IsRequired = false)]
        public TrimStringProperty TypedTitle { get => _typedTitle = setPropertyValue(_typedTitle, PropertyIds.RecordTypedTitle); set => _typedTitle = value; }

        /// <summary>
        /// TrimProperty&lt;long&gt; documented for GET only and described as "integer".
        /// </summary>
        private TrimProperty<long> _viewCounter;
        [DataMember(Name = "RecordViewCounter")]
        [ApiMember(Name = "RecordViewCounter", DataType="integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> ViewCounter { get => _viewCounter = setPropertyValue(_viewCounter, PropertyIds.RecordViewCounter); set => _viewCounter = value; }

        /// <summary>
        /// GET-only string member.
        /// </summary>
        private TrimStringProperty _viewPaneId;
        [DataMember(Name = "RecordViewPaneId")]
        [ApiMember(Name = "RecordViewPaneId", DataType="string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty ViewPaneId { get => _viewPaneId = setPropertyValue(_viewPaneId, PropertyIds.RecordViewPaneId); set => _viewPaneId = value; }

        /// <summary>
        /// Last member: a string documented for all verbs, keyed by PropertyIds.RecordXdmsId.
        /// </summary>
        private TrimStringProperty _xdmsId;
        [DataMember(Name = "RecordXdmsId")]
        [ApiMember(Name = "RecordXdmsId", DataType="string", IsRequired = false)]
        public TrimStringProperty XdmsId { get => _xdmsId = setPropertyValue(_xdmsId, PropertyIds.RecordXdmsId); set => _xdmsId = value; }
    }
}
