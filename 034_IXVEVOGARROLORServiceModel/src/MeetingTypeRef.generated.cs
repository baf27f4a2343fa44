/*
 * Defines the meeting type reference as a DataContract. Only the public properties marked
 * DataMember are serialized; the private backing fields are not. Every getter passes its backing
 * field and a key to the inherited setPropertyValue, stores the result back in the field and
 * returns it, so reading a property can replace what the field holds. Every setter only assigns
 * the field. ServiceStack's ApiMember and ApiAllowableValues attributes supply the API
 * description: documented type, GET-only visibility, required flags and lists of enum values. The
 * getTrimType override reports the object type.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Reference to an exist GARROLOR.ServerModel.MeetingType.
	/// This is the base case for a secured TRIM Object.
	/// </summary>
	[DataContract]
	public class MeetingTypeRef : TrimMainObjectRef
	{
		/// <summary>
		/// AccessControlList, AllowedAccessControls and AccessControl differ from every member
		/// below. Their getters pass a string literal to setPropertyValue instead of a PropertyIds
		/// constant, and they have no ApiMember attribute, so this class gives them no API
		/// metadata. AccessControlList is also serialized without the MeetingType prefix.
		/// </summary>
		private TrimAccessControlList _accessControlList;
		/// <summary>
		/// Access Control
		/// </summary>
		[DataMember(Name="AccessControlList")]
		public TrimAccessControlList AccessControlList { get { _accessControlList = setPropertyValue<TrimAccessControlList>(_accessControlList,"AccessControlList"); return _accessControlList; }  set { _accessControlList = value; } }

		/// <summary>
		/// The serialized name and the literal key passed to setPropertyValue are the same string,
		/// AllowedAccessControls. Both must be edited together if they are meant to stay equal.
		/// </summary>
		private string[] _allowedAccessControls;
		/// <summary>
		/// Allowed Access Controls
		/// </summary>
		[DataMember(Name="AllowedAccessControls")]
		public string[] AllowedAccessControls { get { _allowedAccessControls = setPropertyValue<string[]>(_allowedAccessControls,"AllowedAccessControls"); return _allowedAccessControls; }  set { _allowedAccessControls = value; } }

		/// <summary>
		/// The serialized name is MeetingTypeAccessControl, but the key passed to setPropertyValue
		/// is the literal AccessControl. The two strings are independent. Renaming the C# property
		/// changes neither of them.
		/// </summary>
		private TrimStringProperty _accessControl;
		/// <summary>
		/// Access Control (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeAccessControl")]
		public TrimStringProperty AccessControl { get { _accessControl = setPropertyValue<TrimStringProperty>(_accessControl,"AccessControl"); return _accessControl; }  set { _accessControl = value; } }

		/// <summary>
		/// From here on, every getter passes a PropertyIds constant whose name equals the
		/// DataMember name, for example MeetingTypeAgendaClassification. Each TrimStringObject
		/// member, this one included, is documented with DataType string.
		/// </summary>
		private TrimStringObject _agendaClassification;
		/// <summary>
		/// AgendaClassification (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeAgendaClassification")]
		[ApiMember(Name="MeetingTypeAgendaClassification", DataType="string")]
		public TrimStringObject AgendaClassification { get { _agendaClassification = setPropertyValue<TrimStringObject>(_agendaClassification, PropertyIds.MeetingTypeAgendaClassification); return _agendaClassification; }  set { _agendaClassification = value; } }

		/// <summary>
		/// AgendaContainer follows the same shape as AgendaClassification: a TrimStringObject
		/// documented as a string, with no Verb restriction and no required flag.
		/// </summary>
		private TrimStringObject _agendaContainer;
		/// <summary>
		/// AgendaContainer (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeAgendaContainer")]
		[ApiMember(Name="MeetingTypeAgendaContainer", DataType="string")]
		public TrimStringObject AgendaContainer { get { _agendaContainer = setPropertyValue<TrimStringObject>(_agendaContainer, PropertyIds.MeetingTypeAgendaContainer); return _agendaContainer; }  set { _agendaContainer = value; } }

		/// <summary>
		/// AgendaIssue, AgendaIssueDesc and AgendaIssueInterval sit together as an int amount, a
		/// description and a TimeInterval. Only the description is limited to GET in the API
		/// metadata. This class stores the three independently and does not derive one from
		/// another.
		/// </summary>
		private TrimProperty<int> _agendaIssue;
		/// <summary>
		/// Agenda Issue (x)
		/// </summary>
		[DataMember(Name="MeetingTypeAgendaIssue")]
		[ApiMember(Name="MeetingTypeAgendaIssue", DataType="integer")]
		public TrimProperty<int> AgendaIssue { get { _agendaIssue = setPropertyValue<TrimProperty<int>>(_agendaIssue, PropertyIds.MeetingTypeAgendaIssue); return _agendaIssue; }  set { _agendaIssue = value; } }

		/// <summary>
		/// Verb GET limits this member's API documentation to GET. The setter is still public, so
		/// code can assign it like any other member.
		/// </summary>
		private TrimStringProperty _agendaIssueDesc;
		/// <summary>
		/// Agenda Issue (Description)
		/// </summary>
		[DataMember(Name="MeetingTypeAgendaIssueDesc")]
		[ApiMember(Name="MeetingTypeAgendaIssueDesc", DataType="string", Verb="GET")]
		public TrimStringProperty AgendaIssueDesc { get { _agendaIssueDesc = setPropertyValue<TrimStringProperty>(_agendaIssueDesc, PropertyIds.MeetingTypeAgendaIssueDesc); return _agendaIssueDesc; }  set { _agendaIssueDesc = value; } }

		/// <summary>
		/// ApiAllowableValues lists the TimeInterval enum values for this member, while ApiMember
		/// documents it as a string rather than as its C# type TrimProperty&lt;TimeInterval&gt;.
		/// </summary>
		private TrimProperty<TimeInterval> _agendaIssueInterval;
		/// <summary>
		/// Agenda Issue (Interval Type)
		/// </summary>
		[DataMember(Name="MeetingTypeAgendaIssueInterval")]
		[ApiAllowableValues("MeetingTypeAgendaIssueInterval", typeof(TimeInterval))]
		[ApiMember(Name="MeetingTypeAgendaIssueInterval", DataType="string")]
		public TrimProperty<TimeInterval> AgendaIssueInterval { get { _agendaIssueInterval = setPropertyValue<TrimProperty<TimeInterval>>(_agendaIssueInterval, PropertyIds.MeetingTypeAgendaIssueInterval); return _agendaIssueInterval; }  set { _agendaIssueInterval = value; } }

		/// <summary>
		/// AgendaRecordType completes the agenda trio with AgendaClassification and
		/// AgendaContainer. The minute trio further down mirrors all three, with the same types and
		/// attributes.
		/// </summary>
		private TrimStringObject _agendaRecordType;
		/// <summary>
		/// AgendaRecordType (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeAgendaRecordType")]
		[ApiMember(Name="MeetingTypeAgendaRecordType", DataType="string")]
		public TrimStringObject AgendaRecordType { get { _agendaRecordType = setPropertyValue<TrimStringObject>(_agendaRecordType, PropertyIds.MeetingTypeAgendaRecordType); return _agendaRecordType; }  set { _agendaRecordType = value; } }

		/// <summary>
		/// The AtDoc members (DateModified, Extension, Size, Store, StoreId) are all documented for
		/// GET only. This member and every other TrimDateTime member in this class use DataType
		/// object, not string.
		/// </summary>
		private TrimDateTime _atDocDateModified;
		/// <summary>
		/// At Document (Date Modified)
		/// </summary>
		[DataMember(Name="MeetingTypeAtDocDateModified")]
		[ApiMember(Name="MeetingTypeAtDocDateModified", DataType="object", Verb="GET")]
		public TrimDateTime AtDocDateModified { get { _atDocDateModified = setPropertyValue<TrimDateTime>(_atDocDateModified, PropertyIds.MeetingTypeAtDocDateModified); return _atDocDateModified; }  set { _atDocDateModified = value; } }

		private TrimStringProperty _atDocExtension;
		/// <summary>
		/// At Document (Extension)
		/// </summary>
		[DataMember(Name="MeetingTypeAtDocExtension")]
		[ApiMember(Name="MeetingTypeAtDocExtension", DataType="string", Verb="GET")]
		public TrimStringProperty AtDocExtension { get { _atDocExtension = setPropertyValue<TrimStringProperty>(_atDocExtension, PropertyIds.MeetingTypeAtDocExtension); return _atDocExtension; }  set { _atDocExtension = value; } }

		/// <summary>
		/// This TrimProperty&lt;long&gt; is documented as integer, the same DataType the int
		/// members get. The API description therefore does not show that this one has the wider
		/// range of long.
		/// </summary>
		private TrimProperty<long> _atDocSize;
		/// <summary>
		/// At Document (Size)
		/// </summary>
		[DataMember(Name="MeetingTypeAtDocSize")]
		[ApiMember(Name="MeetingTypeAtDocSize", DataType="integer", Verb="GET")]
		public TrimProperty<long> AtDocSize { get { _atDocSize = setPropertyValue<TrimProperty<long>>(_atDocSize, PropertyIds.MeetingTypeAtDocSize); return _atDocSize; }  set { _atDocSize = value; } }

		/// <summary>
		/// AtDocStore is a TrimStringObject, while AtDocStoreId below is a TrimStringProperty. Both
		/// are documented as GET-only strings.
		/// </summary>
		private TrimStringObject _atDocStore;
		/// <summary>
		/// At Document (Store)
		/// </summary>
		[DataMember(Name="MeetingTypeAtDocStore")]
		[ApiMember(Name="MeetingTypeAtDocStore", DataType="string", Verb="GET")]
		public TrimStringObject AtDocStore { get { _atDocStore = setPropertyValue<TrimStringObject>(_atDocStore, PropertyIds.MeetingTypeAtDocStore); return _atDocStore; }  set { _atDocStore = value; } }

		/// <summary>
		/// AtDocStoreId closes the AtDoc group. The MtDoc group later repeats these five members
		/// with the same types and attributes.
		/// </summary>
		private TrimStringProperty _atDocStoreId;
		/// <summary>
		/// At Document (Store Id)
		/// </summary>
		[DataMember(Name="MeetingTypeAtDocStoreId")]
		[ApiMember(Name="MeetingTypeAtDocStoreId", DataType="string", Verb="GET")]
		public TrimStringProperty AtDocStoreId { get { _atDocStoreId = setPropertyValue<TrimStringProperty>(_atDocStoreId, PropertyIds.MeetingTypeAtDocStoreId); return _atDocStoreId; }  set { _atDocStoreId = value; } }

		/// <summary>
		/// DefaultAgendaItemType and DefaultMinuteItemType are serialized and keyed under ItemType
		/// names. Wire data must match the DataMember names, not the wording of the summaries.
		/// </summary>
		private TrimStringObject _defaultAgendaItemType;
		/// <summary>
		/// Default Agenda Record Type
		/// </summary>
		[DataMember(Name="MeetingTypeDefaultAgendaItemType")]
		[ApiMember(Name="MeetingTypeDefaultAgendaItemType", DataType="string")]
		public TrimStringObject DefaultAgendaItemType { get { _defaultAgendaItemType = setPropertyValue<TrimStringObject>(_defaultAgendaItemType, PropertyIds.MeetingTypeDefaultAgendaItemType); return _defaultAgendaItemType; }  set { _defaultAgendaItemType = value; } }

		/// <summary>
		/// DefaultMinuteItemType follows the same pattern as DefaultAgendaItemType, with no Verb
		/// restriction and no required flag.
		/// </summary>
		private TrimStringObject _defaultMinuteItemType;
		/// <summary>
		/// Default Minute Record Type
		/// </summary>
		[DataMember(Name="MeetingTypeDefaultMinuteItemType")]
		[ApiMember(Name="MeetingTypeDefaultMinuteItemType", DataType="string")]
		public TrimStringObject DefaultMinuteItemType { get { _defaultMinuteItemType = setPropertyValue<TrimStringObject>(_defaultMinuteItemType, PropertyIds.MeetingTypeDefaultMinuteItemType); return _defaultMinuteItemType; }  set { _defaultMinuteItemType = value; } }

		/// <summary>
		/// ItemsApprovedBy is another TrimStringObject documented as a string and open to every
		/// verb.
		/// </summary>
		private TrimStringObject _itemsApprovedBy;
		/// <summary>
		/// Items Approved By (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeItemsApprovedBy")]
		[ApiMember(Name="MeetingTypeItemsApprovedBy", DataType="string")]
		public TrimStringObject ItemsApprovedBy { get { _itemsApprovedBy = setPropertyValue<TrimStringObject>(_itemsApprovedBy, PropertyIds.MeetingTypeItemsApprovedBy); return _itemsApprovedBy; }  set { _itemsApprovedBy = value; } }

		/// <summary>
		/// LatestMeeting carries no Verb restriction, while NextMeeting below is GET only, although
		/// both are TrimDateTime documented as object.
		/// </summary>
		private TrimDateTime _latestMeeting;
		/// <summary>
		/// Last meeting date
		/// </summary>
		[DataMember(Name="MeetingTypeLatestMeeting")]
		[ApiMember(Name="MeetingTypeLatestMeeting", DataType="object")]
		public TrimDateTime LatestMeeting { get { _latestMeeting = setPropertyValue<TrimDateTime>(_latestMeeting, PropertyIds.MeetingTypeLatestMeeting); return _latestMeeting; }  set { _latestMeeting = value; } }

		/// <summary>
		/// The DataMember Name fixes the wire name MeetingTypeMeeetingFrequencyDesc. Renaming the
		/// C# property leaves serialized data unchanged. Editing the Name string changes what
		/// clients see and would also need the PropertyIds key kept in step if they are meant to
		/// match.
		/// </summary>
		private TrimStringProperty _meeetingFrequencyDesc;
		/// <summary>
		/// Frequency (Description)
		/// </summary>
		[DataMember(Name="MeetingTypeMeeetingFrequencyDesc")]
		[ApiMember(Name="MeetingTypeMeeetingFrequencyDesc", DataType="string", Verb="GET")]
		public TrimStringProperty MeeetingFrequencyDesc { get { _meeetingFrequencyDesc = setPropertyValue<TrimStringProperty>(_meeetingFrequencyDesc, PropertyIds.MeetingTypeMeeetingFrequencyDesc); return _meeetingFrequencyDesc; }  set { _meeetingFrequencyDesc = value; } }

		/// <summary>
		/// The summary gives minutes as the unit. The value is a plain TrimProperty&lt;int&gt;, and
		/// this class applies no unit, range or sign check.
		/// </summary>
		private TrimProperty<int> _meetingDuration;
		/// <summary>
		/// Meeting Duration (Minutes)
		/// </summary>
		[DataMember(Name="MeetingTypeMeetingDuration")]
		[ApiMember(Name="MeetingTypeMeetingDuration", DataType="integer")]
		public TrimProperty<int> MeetingDuration { get { _meetingDuration = setPropertyValue<TrimProperty<int>>(_meetingDuration, PropertyIds.MeetingTypeMeetingDuration); return _meetingDuration; }  set { _meetingDuration = value; } }

		/// <summary>
		/// MeetingFrequency, an int, and MeetingFrequencyType, a DateInterval, are separate
		/// members. This class neither combines them nor checks one against the other.
		/// </summary>
		private TrimProperty<int> _meetingFrequency;
		/// <summary>
		/// Meeting Frequency (number)
		/// </summary>
		[DataMember(Name="MeetingTypeMeetingFrequency")]
		[ApiMember(Name="MeetingTypeMeetingFrequency", DataType="integer")]
		public TrimProperty<int> MeetingFrequency { get { _meetingFrequency = setPropertyValue<TrimProperty<int>>(_meetingFrequency, PropertyIds.MeetingTypeMeetingFrequency); return _meetingFrequency; }  set { _meetingFrequency = value; } }

		/// <summary>
		/// ApiAllowableValues lists the DateInterval enum values for this member. Note that this
		/// uses DateInterval, whereas the agenda and cutoff interval members use TimeInterval.
		/// </summary>
		private TrimProperty<DateInterval> _meetingFrequencyType;
		/// <summary>
		/// Meeting Frequency (Interval Type)
		/// </summary>
		[DataMember(Name="MeetingTypeMeetingFrequencyType")]
		[ApiAllowableValues("MeetingTypeMeetingFrequencyType", typeof(DateInterval))]
		[ApiMember(Name="MeetingTypeMeetingFrequencyType", DataType="string")]
		public TrimProperty<DateInterval> MeetingFrequencyType { get { _meetingFrequencyType = setPropertyValue<TrimProperty<DateInterval>>(_meetingFrequencyType, PropertyIds.MeetingTypeMeetingFrequencyType); return _meetingFrequencyType; }  set { _meetingFrequencyType = value; } }

		/// <summary>
		/// MeetingPlace and Name are the two members in this class marked IsRequired. Nothing in
		/// this class rejects a missing value when a property is set or read.
		/// </summary>
		private TrimStringObject _meetingPlace;
		/// <summary>
		/// Meeting Place (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeMeetingPlace")]
		[ApiMember(Name="MeetingTypeMeetingPlace", DataType="string", IsRequired=true)]
		public TrimStringObject MeetingPlace { get { _meetingPlace = setPropertyValue<TrimStringObject>(_meetingPlace, PropertyIds.MeetingTypeMeetingPlace); return _meetingPlace; }  set { _meetingPlace = value; } }

		/// <summary>
		/// ApiAllowableValues lists the DayOfTheWeek enum values. MeetingSnapDayCount, the next
		/// member, is a separate int that this class does not relate to this member.
		/// </summary>
		private TrimProperty<DayOfTheWeek> _meetingSnapDay;
		/// <summary>
		/// Meeting Snap Day
		/// </summary>
		[DataMember(Name="MeetingTypeMeetingSnapDay")]
		[ApiAllowableValues("MeetingTypeMeetingSnapDay", typeof(DayOfTheWeek))]
		[ApiMember(Name="MeetingTypeMeetingSnapDay", DataType="string")]
		public TrimProperty<DayOfTheWeek> MeetingSnapDay { get { _meetingSnapDay = setPropertyValue<TrimProperty<DayOfTheWeek>>(_meetingSnapDay, PropertyIds.MeetingTypeMeetingSnapDay); return _meetingSnapDay; }  set { _meetingSnapDay = value; } }

		/// <summary>
		/// MeetingSnapDayCount is a plain integer with no bounds checked here.
		/// </summary>
		private TrimProperty<int> _meetingSnapDayCount;
		/// <summary>
		/// Meeting Snap Day Count
		/// </summary>
		[DataMember(Name="MeetingTypeMeetingSnapDayCount")]
		[ApiMember(Name="MeetingTypeMeetingSnapDayCount", DataType="integer")]
		public TrimProperty<int> MeetingSnapDayCount { get { _meetingSnapDayCount = setPropertyValue<TrimProperty<int>>(_meetingSnapDayCount, PropertyIds.MeetingTypeMeetingSnapDayCount); return _meetingSnapDayCount; }  set { _meetingSnapDayCount = value; } }

		/// <summary>
		/// MeetingTime is stored as an int, not a TrimDateTime. This class gives it no unit and
		/// does no conversion.
		/// </summary>
		private TrimProperty<int> _meetingTime;
		/// <summary>
		/// Meeting Time
		/// </summary>
		[DataMember(Name="MeetingTypeMeetingTime")]
		[ApiMember(Name="MeetingTypeMeetingTime", DataType="integer")]
		public TrimProperty<int> MeetingTime { get { _meetingTime = setPropertyValue<TrimProperty<int>>(_meetingTime, PropertyIds.MeetingTypeMeetingTime); return _meetingTime; }  set { _meetingTime = value; } }

		/// <summary>
		/// MinuteClassification, MinuteContainer and MinuteRecordType mirror the three agenda
		/// members one for one, each a TrimStringObject documented as a string.
		/// </summary>
		private TrimStringObject _minuteClassification;
		/// <summary>
		/// MinuteClassification (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeMinuteClassification")]
		[ApiMember(Name="MeetingTypeMinuteClassification", DataType="string")]
		public TrimStringObject MinuteClassification { get { _minuteClassification = setPropertyValue<TrimStringObject>(_minuteClassification, PropertyIds.MeetingTypeMinuteClassification); return _minuteClassification; }  set { _minuteClassification = value; } }

		/// <summary>
		/// MinuteContainer matches AgendaContainer in type and attributes.
		/// </summary>
		private TrimStringObject _minuteContainer;
		/// <summary>
		/// MinuteContainer (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeMinuteContainer")]
		[ApiMember(Name="MeetingTypeMinuteContainer", DataType="string")]
		public TrimStringObject MinuteContainer { get { _minuteContainer = setPropertyValue<TrimStringObject>(_minuteContainer, PropertyIds.MeetingTypeMinuteContainer); return _minuteContainer; }  set { _minuteContainer = value; } }

		/// <summary>
		/// MinuteRecordType matches AgendaRecordType in type and attributes.
		/// </summary>
		private TrimStringObject _minuteRecordType;
		/// <summary>
		/// MinuteRecordType (URI)
		/// </summary>
		[DataMember(Name="MeetingTypeMinuteRecordType")]
		[ApiMember(Name="MeetingTypeMinuteRecordType", DataType="string")]
		public TrimStringObject MinuteRecordType { get { _minuteRecordType = setPropertyValue<TrimStringObject>(_minuteRecordType, PropertyIds.MeetingTypeMinuteRecordType); return _minuteRecordType; }  set { _minuteRecordType = value; } }

		/// <summary>
		/// The MtDoc group mirrors the AtDoc group member for member: same types, same DataType
		/// values and the same GET-only Verb.
		/// </summary>
		private TrimDateTime _mtDocDateModified;
		/// <summary>
		/// Document Details (Date Modified)
		/// </summary>
		[DataMember(Name="MeetingTypeMtDocDateModified")]
		[ApiMember(Name="MeetingTypeMtDocDateModified", DataType="object", Verb="GET")]
		public TrimDateTime MtDocDateModified { get { _mtDocDateModified = setPropertyValue<TrimDateTime>(_mtDocDateModified, PropertyIds.MeetingTypeMtDocDateModified); return _mtDocDateModified; }  set { _mtDocDateModified = value; } }

		private TrimStringProperty _mtDocExtension;
		/// <summary>
		/// Document Details (Extension)
		/// </summary>
		[DataMember(Name="MeetingTypeMtDocExtension")]
		[ApiMember(Name="MeetingTypeMtDocExtension", DataType="string", Verb="GET")]
		public TrimStringProperty MtDocExtension { get { _mtDocExtension = setPropertyValue<TrimStringProperty>(_mtDocExtension, PropertyIds.MeetingTypeMtDocExtension); return _mtDocExtension; }  set { _mtDocExtension = value; } }

		private TrimProperty<long> _mtDocSize;
		/// <summary>
		/// Document Details (Size)
		/// </summary>
		[DataMember(Name="MeetingTypeMtDocSize")]
		[ApiMember(Name="MeetingTypeMtDocSize", DataType="integer", Verb="GET")]
		public TrimProperty<long> MtDocSize { get { _mtDocSize = setPropertyValue<TrimProperty<long>>(_mtDocSize, PropertyIds.MeetingTypeMtDocSize); return _mtDocSize; }  set { _mtDocSize = value; } }

		private TrimStringObject _mtDocStore;
		/// <summary>
		/// Document Details (Store)
		/// </summary>
		[DataMember(Name="MeetingTypeMtDocStore")]
		[ApiMember(Name="MeetingTypeMtDocStore", DataType="string", Verb="GET")]
		public TrimStringObject MtDocStore { get { _mtDocStore = setPropertyValue<TrimStringObject>(_mtDocStore, PropertyIds.MeetingTypeMtDocStore); return _mtDocStore; }  set { _mtDocStore = value; } }

		private TrimStringProperty _mtDocStoreId;
		/// <summary>
		/// Document Details (Store Id)
		/// </summary>
		[DataMember(Name="MeetingTypeMtDocStoreId")]
		[ApiMember(Name="MeetingTypeMtDocStoreId", DataType="string", Verb="GET")]
		public TrimStringProperty MtDocStoreId { get { _mtDocStoreId = setPropertyValue<TrimStringProperty>(_mtDocStoreId, PropertyIds.MeetingTypeMtDocStoreId); return _mtDocStoreId; }  set { _mtDocStoreId = value; } }

		/// <summary>
		/// Name is documented as required, alongside MeetingPlace.
		/// </summary>
		private TrimStringProperty _name;
		/// <summary>
		/// Name
		/// </summary>
		[DataMember(Name="MeetingTypeName")]
		[ApiMember(Name="MeetingTypeName", DataType="string", IsRequired=true)]
		public TrimStringProperty Name { get { _name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.MeetingTypeName); return _name; }  set { _name = value; } }

		/// <summary>
		/// NextMeeting is limited to GET in the API metadata, unlike LatestMeeting.
		/// </summary>
		private TrimDateTime _nextMeeting;
		/// <summary>
		/// Proposed meeting date
		/// </summary>
		[DataMember(Name="MeetingTypeNextMeeting")]
		[ApiMember(Name="MeetingTypeNextMeeting", DataType="object", Verb="GET")]
		public TrimDateTime NextMeeting { get { _nextMeeting = setPropertyValue<TrimDateTime>(_nextMeeting, PropertyIds.MeetingTypeNextMeeting); return _nextMeeting; }  set { _nextMeeting = value; } }

		/// <summary>
		/// Notes is a free-text TrimStringProperty with no Verb restriction.
		/// </summary>
		private TrimStringProperty _notes;
		/// <summary>
		/// Notes
		/// </summary>
		[DataMember(Name="MeetingTypeNotes")]
		[ApiMember(Name="MeetingTypeNotes", DataType="string")]
		public TrimStringProperty Notes { get { _notes = setPropertyValue<TrimStringProperty>(_notes, PropertyIds.MeetingTypeNotes); return _notes; }  set { _notes = value; } }

		/// <summary>
		/// ApiAllowableValues lists the OutlineNumberType enum values, while ApiMember documents
		/// the member as a string.
		/// </summary>
		private TrimProperty<OutlineNumberType> _outlineNumbering;
		/// <summary>
		/// Outline Numbering
		/// </summary>
		[DataMember(Name="MeetingTypeOutlineNumbering")]
		[ApiAllowableValues("MeetingTypeOutlineNumbering", typeof(OutlineNumberType))]
		[ApiMember(Name="MeetingTypeOutlineNumbering", DataType="string")]
		public TrimProperty<OutlineNumberType> OutlineNumbering { get { _outlineNumbering = setPropertyValue<TrimProperty<OutlineNumberType>>(_outlineNumbering, PropertyIds.MeetingTypeOutlineNumbering); return _outlineNumbering; }  set { _outlineNumbering = value; } }

		/// <summary>
		/// SubmissionCutoff, SubmissionCutoffDesc and SubmissionCutoffInterval repeat the
		/// AgendaIssue pattern: an int amount, a GET-only description and a TimeInterval. The
		/// summary gives minutes as the unit, and this class does no conversion between the amount
		/// and the interval member.
		/// </summary>
		private TrimProperty<int> _submissionCutoff;
		/// <summary>
		/// Submission Cutoff (Minutes)
		/// </summary>
		[DataMember(Name="MeetingTypeSubmissionCutoff")]
		[ApiMember(Name="MeetingTypeSubmissionCutoff", DataType="integer")]
		public TrimProperty<int> SubmissionCutoff { get { _submissionCutoff = setPropertyValue<TrimProperty<int>>(_submissionCutoff, PropertyIds.MeetingTypeSubmissionCutoff); return _submissionCutoff; }  set { _submissionCutoff = value; } }

		/// <summary>
		/// SubmissionCutoffDesc is documented for GET only, as AgendaIssueDesc is.
		/// </summary>
		private TrimStringProperty _submissionCutoffDesc;
		/// <summary>
		/// Submission Cutoff (Description)
		/// </summary>
		[DataMember(Name="MeetingTypeSubmissionCutoffDesc")]
		[ApiMember(Name="MeetingTypeSubmissionCutoffDesc", DataType="string", Verb="GET")]
		public TrimStringProperty SubmissionCutoffDesc { get { _submissionCutoffDesc = setPropertyValue<TrimStringProperty>(_submissionCutoffDesc, PropertyIds.MeetingTypeSubmissionCutoffDesc); return _submissionCutoffDesc; }  set { _submissionCutoffDesc = value; } }

		/// <summary>
		/// ApiAllowableValues lists the TimeInterval enum values, the same enum used by
		/// AgendaIssueInterval.
		/// </summary>
		private TrimProperty<TimeInterval> _submissionCutoffInterval;
		/// <summary>
		/// Submission Cutoff (Interval Type)
		/// </summary>
		[DataMember(Name="MeetingTypeSubmissionCutoffInterval")]
		[ApiAllowableValues("MeetingTypeSubmissionCutoffInterval", typeof(TimeInterval))]
		[ApiMember(Name="MeetingTypeSubmissionCutoffInterval", DataType="string")]
		public TrimProperty<TimeInterval> SubmissionCutoffInterval { get { _submissionCutoffInterval = setPropertyValue<TrimProperty<TimeInterval>>(_submissionCutoffInterval, PropertyIds.MeetingTypeSubmissionCutoffInterval); return _submissionCutoffInterval; }  set { _submissionCutoffInterval = value; } }

		/// <summary>
		/// The override returns the constant BaseObjectTypes.MeetingType, so every instance reports
		/// the same object type whatever its properties hold.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MeetingType; }
	}
}
