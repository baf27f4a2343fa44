/*
 * Describes a meeting as a ServiceStack data contract built on TrimMainObjectRef, with getTrimType
 * reporting BaseObjectTypes.Meeting to the inherited code. Each property's getter passes its
 * backing field and a key to setPropertyValue, keeps the returned value in the field and returns
 * it; setters store values unchanged. Most keys are PropertyIds members, but the three
 * access-control properties at the top use string keys and carry no ApiMember metadata. Because
 * the getters call setPropertyValue, serializing an instance runs that call for each DataMember
 * property the serializer reads.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
#region Using Directives


using System.Runtime.Serialization;
using ServiceStack;

#endregion
    /// <summary>
    /// Only DataMember-marked properties are serialized, under the Names given. AccessControlList
    /// and AllowedAccessControls keep plain names, while the rest carry a Meeting prefix.
    /// </summary>
    [DataContract]
    public class MeetingRef : TrimMainObjectRef 
       {
   	/// <summary>
   	/// Supplies the object type the inherited code works with for this reference.
   	/// </summary>
   	protected override BaseObjectTypes getTrimType()
   	{
   		return BaseObjectTypes.Meeting;
   	}
   		#region Fields

   		#region Properties

   		/// <summary>
   		/// First of three members keyed by a string rather than a PropertyIds value.
   		/// setPropertyValue receives "AccessControlList" here, and no ApiMember attribute documents
   		/// the member.
   		/// </summary>
   		private TrimAccessControlList _accessControlList;
		[DataMember(Name = "AccessControlList")]
   		public TrimAccessControlList AccessControlList
   		{
   		    get
   		    {
                _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                return _accessControlList;
   		    }
   		    set {_accessControlList = value;}
   		}

   		/// <summary>
   		/// A plain string array rather than a Trim wrapper. The getter still routes it through
   		/// setPropertyValue with the "AllowedAccessControls" key and keeps the returned array.
   		/// </summary>
   		private string[] _allowedAccessControls;
		[DataMember(Name = "AllowedAccessControls")]
   		public string[] AllowedAccessControls
   		{
   		    get
   		    {
                _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                return _allowedAccessControls;
   		    }
   		    set {_allowedAccessControls = value;}
   		}

   		/// <summary>
   		/// Serialized as MeetingAccessControl, but the getter looks it up with the key
   		/// "AccessControl". The wire name and the lookup key differ and must be changed separately.
   		/// </summary>
   		private TrimStringProperty _accessControl;
   		[DataMember(Name = "MeetingAccessControl")]
   		public TrimStringProperty AccessControl
   		{
   		    get
   		    {
                _accessControl = setPropertyValue(_accessControl, "AccessControl");
                return _accessControl;
   		    }
   		    set {_accessControl = value;}
   		}

   		/// <summary>
   		/// The TrimDateTime members are documented with DataType object rather than string. Like
   		/// the other properties, this one takes its value from setPropertyValue on every read.
   		/// </summary>
   		private TrimDateTime _agendaIssueDate;
   		[DataMember(Name = "MeetingAgendaIssueDate")]
   	    [ApiMember(Name = "MeetingAgendaIssueDate",  DataType = "object", IsRequired = false)]
   		public TrimDateTime AgendaIssueDate
   		{
   		    get
   		    {
                _agendaIssueDate = setPropertyValue(_agendaIssueDate, PropertyIds.MeetingAgendaIssueDate);
                return _agendaIssueDate;
   		    }
   		    set {_agendaIssueDate = value;}
   		}

   		/// <summary>
   		/// Documented for GET only in the API metadata, as are Apologies, Attendees, Invitations
   		/// and Pending.
   		/// </summary>
   		private TrimProperty<bool> _agendaOpen;
   		[DataMember(Name = "MeetingAgendaOpen")]
   	    [ApiMember(Name = "MeetingAgendaOpen",  DataType = "boolean", IsRequired = false, Verb = "GET")]
   		public TrimProperty<bool> AgendaOpen
   		{
   		    get
   		    {
                _agendaOpen = setPropertyValue(_agendaOpen, PropertyIds.MeetingAgendaOpen);
                return _agendaOpen;
   		    }
   		    set {_agendaOpen = value;}
   		}

   		/// <summary>
   		/// The agenda and minutes records, the chair, the place and the meeting type use the
   		/// TrimStringObject wrapper. Names, notes and the people lists use TrimStringProperty.
   		/// </summary>
   		private TrimStringObject _agendaRecord;
   		[DataMember(Name = "MeetingAgendaRecord")]
   	    [ApiMember(Name = "MeetingAgendaRecord", DataType = "string", IsRequired = false)]
   		public TrimStringObject AgendaRecord
   		{
   		    get
   		    {
                _agendaRecord = setPropertyValue(_agendaRecord, PropertyIds.MeetingAgendaRecord);
                return _agendaRecord;
   		    }
   		    set {_agendaRecord = value;}
   		}

   		private TrimStringProperty _apologies;
   		[DataMember(Name = "MeetingApologies")]
   	    [ApiMember(Name = "MeetingApologies", DataType = "string", IsRequired = false, Verb = "GET")]
   		public TrimStringProperty Apologies
   		{
   		    get
   		    {
                _apologies = setPropertyValue(_apologies, PropertyIds.MeetingApologies);
                return _apologies;
   		    }
   		    set {_apologies = value;}
   		}

   		private TrimStringProperty _attendees;
   		[DataMember(Name = "MeetingAttendees")]
   	    [ApiMember(Name = "MeetingAttendees", DataType = "string", IsRequired = false, Verb = "GET")]
   		public TrimStringProperty Attendees
   		{
   		    get
   		    {
                _attendees = setPropertyValue(_attendees, PropertyIds.MeetingAttendees);
                return _attendees;
   		    }
   		    set {_attendees = value;}
   		}

   		private TrimStringObject _chair;
   		[DataMember(Name = "MeetingChair")]
   	    [ApiMember(Name = "MeetingChair", DataType = "string", IsRequired = false)]
   		public TrimStringObject Chair
   		{
   		    get
   		    {
                _chair = setPropertyValue(_chair, PropertyIds.MeetingChair);
                return _chair;
   		    }
   		    set {_chair = value;}
   		}

   		private TrimStringProperty _invitations;
   		[DataMember(Name = "MeetingInvitations")]
   	    [ApiMember(Name = "MeetingInvitations", DataType = "string", IsRequired = false, Verb = "GET")]
   		public TrimStringProperty Invitations
   		{
   		    get
   		    {
                _invitations = setPropertyValue(_invitations, PropertyIds.MeetingInvitations);
                return _invitations;
   		    }
   		    set {_invitations = value;}
   		}

   		/// <summary>
   		/// MeetingDate, MeetingType and Name are the members marked IsRequired. The flag only
   		/// affects API metadata and is not checked in this class.
   		/// </summary>
   		private TrimDateTime _meetingDate;
   		[DataMember(Name = "MeetingMeetingDate")]
   	    [ApiMember(Name = "MeetingMeetingDate",  DataType = "object", IsRequired = true)]
   		public TrimDateTime MeetingDate
   		{
   		    get
   		    {
                _meetingDate = setPropertyValue(_meetingDate, PropertyIds.MeetingMeetingDate);
                return _meetingDate;
   		    }
   		    set {_meetingDate = value;}
   		}

   		/// <summary>
   		/// An integer wrapper. No unit or range is enforced here, and this class passes the value
   		/// to and from setPropertyValue without changing it.
   		/// </summary>
   		private TrimProperty<int> _meetingDuration;
   		[DataMember(Name = "MeetingMeetingDuration")]
   	    [ApiMember(Name = "MeetingMeetingDuration",  DataType = "integer", IsRequired = false)]
   		public TrimProperty<int> MeetingDuration
   		{
   		    get
   		    {
                _meetingDuration = setPropertyValue(_meetingDuration, PropertyIds.MeetingMeetingDuration);
                return _meetingDuration;
   		    }
   		    set {_meetingDuration = value;}
   		}

   		private TrimStringObject _meetingPlace;
   		[DataMember(Name = "MeetingMeetingPlace")]
   	    [ApiMember(Name = "MeetingMeetingPlace", DataType = "string", IsRequired = false)]
   		public TrimStringObject MeetingPlace
   		{
   		    get
   		    {
                _meetingPlace = setPropertyValue(_meetingPlace, PropertyIds.MeetingMeetingPlace);
                return _meetingPlace;
   		    }
   		    set {_meetingPlace = value;}
   		}

   		private TrimStringObject _meetingType;
   		[DataMember(Name = "MeetingMeetingType")]
   	    [ApiMember(Name = "MeetingMeetingType", DataType = "string", IsRequired = true)]
   		public TrimStringObject MeetingType
   		{
   		    get
   		    {
                _meetingType = setPropertyValue(_meetingType, PropertyIds.MeetingMeetingType);
                return _meetingType;
   		    }
   		    set {_meetingType = value;}
   		}

   		private TrimStringObject _minutesRecord;
   		[DataMember(Name = "MeetingMinutesRecord")]
   	    [ApiMember(Name = "MeetingMinutesRecord", DataType = "string", IsRequired = false)]
   		public TrimStringObject MinutesRecord
   		{
   		    get
   		    {
                _minutesRecord = setPropertyValue(_minutesRecord, PropertyIds.MeetingMinutesRecord);
                return _minutesRecord;
   		    }
   		    set {_minutesRecord = value;}
   		}

   		private TrimStringProperty _name;
   		[DataMember(Name = "MeetingName")]
   	    [ApiMember(Name = "MeetingName", DataType = "string", IsRequired = true)]
   		public TrimStringProperty Name
   		{
   		    get
   		    {
                _name = setPropertyValue(_name, PropertyIds.MeetingName);
                return _name;
   		    }
   		    set {_name = value;}
   		}

   		private TrimStringProperty _notes;
   		[DataMember(Name = "MeetingNotes")]
   	    [ApiMember(Name = "MeetingNotes", DataType = "string", IsRequired = false)]
   		public TrimStringProperty Notes
   		{
   		    get
   		    {
                _notes = setPropertyValue(_notes, PropertyIds.MeetingNotes);
                return _notes;
   		    }
   		    set {_notes = value;}
   		}

   		private TrimProperty<bool> _pending;
   		[DataMember(Name = "MeetingPending")]
   	    [ApiMember(Name = "MeetingPending",  DataType = "boolean", IsRequired = false, Verb = "GET")]
   		public TrimProperty<bool> Pending
   		{
   		    get
   		    {
                _pending = setPropertyValue(_pending, PropertyIds.MeetingPending);
                return _pending;
   		    }
   		    set {_pending = value;}
   		}

   		/// <summary>
   		/// Last property. A new one needs the same shape: a backing field, matching DataMember and
   		/// ApiMember names, and its own PropertyIds key in the getter.
   		/// </summary>
   		private TrimDateTime _submissionsCutoffDate;
   		[DataMember(Name = "MeetingSubmissionsCutoffDate")]
   	    [ApiMember(Name = "MeetingSubmissionsCutoffDate",  DataType = "object", IsRequired = false)]
   		public TrimDateTime SubmissionsCutoffDate
   		{
   		    get
   		    {
                _submissionsCutoffDate = setPropertyValue(_submissionsCutoffDate, PropertyIds.MeetingSubmissionsCutoffDate);
                return _submissionsCutoffDate;
   		    }
   		    set {_submissionsCutoffDate = value;}
   		}
		#endregion Properties
		#region Methods
		#endregion Methods
		#endregion Fields
    }

}
