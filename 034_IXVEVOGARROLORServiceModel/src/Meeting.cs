/*
 * Describes a meeting as a ServiceStack request sent by POST to /Meeting, with MeetingsResponse as
 * the declared reply type, built on TrimMainObject and marked with ITrimNotes and
 * ITrimAccessControl. Almost every property has the same shape: a private backing field, and a
 * getter that passes that field and a key to the inherited setPropertyValue, stores the result
 * back in the field and returns it. Setters only assign the field, so a value set by a caller is
 * what setPropertyValue receives on the next read. The data contract and API attributes fix the
 * wire names and which members the generated API documentation lists.
 */
using ServiceStack;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace IXVEVO.GARROLOR.ServiceModel {
    /// <summary>
    /// Only POST is routed here, and BodyParameter = 0 is passed to the Api attribute as given.
    /// </summary>
    [Route("/Meeting", "POST")]
    [ApiAttribute(Description = "Update a Meeting object.", BodyParameter = 0)]
    [DataContract]
    public class Meeting : TrimMainObject, IReturn<MeetingsResponse>, ITrimNotes, ITrimAccessControl {
        /// <summary>
        /// Overrides the base class hook that reports the object's type, so this class always
        /// answers BaseObjectTypes.Meeting.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.Meeting; }

        /// <summary>
        /// Child documents and invitations are keyed by plain strings instead of PropertyIds,
        /// unlike the scalar meeting properties further down.
        /// </summary>
        private List<ServiceModel.MeetingDocument> _childDocuments;
        [DataMember(Name = "ChildDocuments")]
        public List<ServiceModel.MeetingDocument> ChildDocuments {
            // Reading the property reassigns the backing field before returning it, so even a
            // plain read can change what later reads return.
            get { _childDocuments = this.setPropertyValue<List<ServiceModel.MeetingDocument>>(this._childDocuments, "ChildDocuments");  return _childDocuments; }
            set { this._childDocuments = value;  }
        }

        /// <summary>
        /// Has DataMember but no ApiMember, so it is serialized but not listed among the documented
        /// API members.
        /// </summary>
        private List<ServiceModel.MeetingInvitation> _childInvitations;
        [DataMember(Name = "ChildInvitations")]
        public List<ServiceModel.MeetingInvitation> ChildInvitations {
            get { _childInvitations = this.setPropertyValue<List<ServiceModel.MeetingInvitation>>(this._childInvitations, "ChildInvitations");  return _childInvitations; }
            set { this._childInvitations = value;  }
        }

        /// <summary>
        /// The access control list, its allowed values and the access control string are members of
        /// ITrimAccessControl, and all three are looked up by string key.
        /// </summary>
        private TrimAccessControlList _accessControlList;
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList {
            get { _accessControlList = this.setPropertyValue<TrimAccessControlList>(this._accessControlList, "AccessControlList");  return _accessControlList; }
            set { this._accessControlList = value;  }
        }

        /// <summary>
        /// A string array instead of a TrimProperty wrapper, and it is passed to setPropertyValue
        /// as such.
        /// </summary>
        private string[] _allowedAccessControls;
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls {
            get { _allowedAccessControls = this.setPropertyValue<string[]>(this._allowedAccessControls, "AllowedAccessControls");  return _allowedAccessControls; }
            set { this._allowedAccessControls = value;  }
        }

        /// <summary>
        /// The wire name is MeetingAccessControl, but the key passed to setPropertyValue is the
        /// string "AccessControl", so the two names differ here.
        /// </summary>
        private TrimStringProperty _accessControl;
        [DataMember(Name = "MeetingAccessControl")]
        public TrimStringProperty AccessControl {
            get { _accessControl = this.setPropertyValue<TrimStringProperty>(this._accessControl, "AccessControl");  return _accessControl; }
            set { this._accessControl = value;  }
        }

        /// <summary>
        /// Dates use the TrimDateTime wrapper and are documented as objects, not strings.
        /// </summary>
        private TrimDateTime _agendaIssueDate;
        [DataMember(Name = "MeetingAgendaIssueDate")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "MeetingAgendaIssueDate")]
        public TrimDateTime AgendaIssueDate {
            get { _agendaIssueDate = this.setPropertyValue<TrimDateTime>(this._agendaIssueDate, PropertyIds.MeetingAgendaIssueDate); return _agendaIssueDate;  }
            set { this._agendaIssueDate = value;  }
        }

        /// <summary>
        /// Several members, including this one, give Verb = "GET" in their ApiMember, so their
        /// documentation is scoped to that verb even though the class itself routes only POST.
        /// </summary>
        private TrimProperty<bool> _agendaOpen;
        [DataMember(Name = "MeetingAgendaOpen")]
        [ApiMember(DataType = "boolean", IsRequired = false, Verb = "GET", Name = "MeetingAgendaOpen")]
        public TrimProperty<bool> AgendaOpen {
            get { _agendaOpen = this.setPropertyValue<TrimProperty<bool>>(this._agendaOpen, PropertyIds.MeetingAgendaOpen); return _agendaOpen;  }
            set { this._agendaOpen = value;  }
        }

        /// <summary>
        /// Related records and locations are held as reference types (RecordRef, LocationRef,
        /// MeetingTypeRef) and documented with DataType "object".
        /// </summary>
        private IXVEVO.GARROLOR.ServiceModel.RecordRef _agendaRecord;
        [DataMember(Name = "MeetingAgendaRecord")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "MeetingAgendaRecord")]
        public RecordRef AgendaRecord {
            get { _agendaRecord = this.setPropertyValue<RecordRef>(this._agendaRecord, PropertyIds.MeetingAgendaRecord); return _agendaRecord;  }
            set { this._agendaRecord = value;  }
        }

        /// <summary>
        /// Apologies, attendees and invitations are exposed as single string properties alongside
        /// the typed ChildInvitations list above.
        /// </summary>
        private TrimStringProperty _apologies;
        [DataMember(Name = "MeetingApologies")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "MeetingApologies")]
        public TrimStringProperty Apologies {
            get { _apologies = this.setPropertyValue<TrimStringProperty>(this._apologies, PropertyIds.MeetingApologies); return _apologies;  }
            set { this._apologies = value;  }
        }

        private TrimStringProperty _attendees;
        [DataMember(Name = "MeetingAttendees")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "MeetingAttendees")]
        public TrimStringProperty Attendees {
            get { _attendees = this.setPropertyValue<TrimStringProperty>(this._attendees, PropertyIds.MeetingAttendees); return _attendees;  }
            set { this._attendees = value;  }
        }

        private IXVEVO.GARROLOR.ServiceModel.LocationRef _chair;
        [DataMember(Name = "MeetingChair")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "MeetingChair")]
        public LocationRef Chair {
            get { _chair = this.setPropertyValue<LocationRef>(this._chair, PropertyIds.MeetingChair); return _chair;  }
            set { this._chair = value;  }
        }

        private TrimStringProperty _invitations;
        [DataMember(Name = "MeetingInvitations")]
        [ApiMember(DataType = "string", IsRequired = false, Verb = "GET", Name = "MeetingInvitations")]
        public TrimStringProperty Invitations {
            get { _invitations = this.setPropertyValue<TrimStringProperty>(this._invitations, PropertyIds.MeetingInvitations); return _invitations;  }
            set { this._invitations = value;  }
        }

        /// <summary>
        /// One of the three members marked IsRequired = true, along with MeetingType and Name.
        /// </summary>
        private TrimDateTime _meetingDate;
        [DataMember(Name = "MeetingMeetingDate")]
        [ApiMember(DataType = "object", IsRequired = true, Name = "MeetingMeetingDate")]
        public TrimDateTime MeetingDate {
            get { _meetingDate = this.setPropertyValue<TrimDateTime>(this._meetingDate, PropertyIds.MeetingMeetingDate); return _meetingDate;  }
            set { this._meetingDate = value;  }
        }

        /// <summary>
        /// Plain int wrapped in TrimProperty; the code puts no unit or range on it.
        /// </summary>
        private TrimProperty<int> _meetingDuration;
        [DataMember(Name = "MeetingMeetingDuration")]
        [ApiMember(DataType = "integer", IsRequired = false, Name = "MeetingMeetingDuration")]
        public TrimProperty<int> MeetingDuration {
            get { _meetingDuration = this.setPropertyValue<TrimProperty<int>>(this._meetingDuration, PropertyIds.MeetingMeetingDuration); return _meetingDuration;  }
            set { this._meetingDuration = value;  }
        }

        private IXVEVO.GARROLOR.ServiceModel.LocationRef _meetingPlace;
        [DataMember(Name = "MeetingMeetingPlace")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "MeetingMeetingPlace")]
        public LocationRef MeetingPlace {
            get { _meetingPlace = this.setPropertyValue<LocationRef>(this._meetingPlace, PropertyIds.MeetingMeetingPlace); return _meetingPlace;  }
            set { this._meetingPlace = value;  }
        }

        /// <summary>
        /// Required like MeetingDate and Name, but carried as a reference object instead of a
        /// string.
        /// </summary>
        private IXVEVO.GARROLOR.ServiceModel.MeetingTypeRef _meetingType;
        [DataMember(Name = "MeetingMeetingType")]
        [ApiMember(DataType = "object", IsRequired = true, Name = "MeetingMeetingType")]
        public MeetingTypeRef MeetingType {
            get { _meetingType = this.setPropertyValue<MeetingTypeRef>(this._meetingType, PropertyIds.MeetingMeetingType); return _meetingType;  }
            set { this._meetingType = value;  }
        }

        private IXVEVO.GARROLOR.ServiceModel.RecordRef _minutesRecord;
        [DataMember(Name = "MeetingMinutesRecord")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "MeetingMinutesRecord")]
        public RecordRef MinutesRecord {
            get { _minutesRecord = this.setPropertyValue<RecordRef>(this._minutesRecord, PropertyIds.MeetingMinutesRecord); return _minutesRecord;  }
            set { this._minutesRecord = value;  }
        }

        private TrimStringProperty _name;
        [DataMember(Name = "MeetingName")]
        [ApiMember(DataType = "string", IsRequired = true, Name = "MeetingName")]
        public TrimStringProperty Name {
            get { _name = this.setPropertyValue<TrimStringProperty>(this._name, PropertyIds.MeetingName); return _name;  }
            set { this._name = value;  }
        }

        /// <summary>
        /// The only auto-property here: it has no backing field and never calls setPropertyValue,
        /// so reading it returns exactly what was last assigned, or null if nothing was. The
        /// allowed values in the documentation come from the NotesUpdateType enum.
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        [ApiMember(DataType = "string", IsRequired = false, Name = "NotesUpdateType")]
        public TrimProperty<NotesUpdateType> NotesUpdateType { get; set; }

        /// <summary>
        /// Notes uses the PropertyIds key like other scalar members, while its update mode comes
        /// from the separate NotesUpdateType property above.
        /// </summary>
        private TrimStringProperty _notes;
        [DataMember(Name = "MeetingNotes")]
        [ApiMember(DataType = "string", IsRequired = false, Name = "MeetingNotes")]
        public TrimStringProperty Notes {
            get { _notes = this.setPropertyValue<TrimStringProperty>(this._notes, PropertyIds.MeetingNotes); return _notes;  }
            set { this._notes = value;  }
        }

        /// <summary>
        /// A boolean flag documented only for GET, with the same getter pattern as the other
        /// wrapped values.
        /// </summary>
        private TrimProperty<bool> _pending;
        [DataMember(Name = "MeetingPending")]
        [ApiMember(DataType = "boolean", IsRequired = false, Verb = "GET", Name = "MeetingPending")]
        public TrimProperty<bool> Pending {
            get { _pending = this.setPropertyValue<TrimProperty<bool>>(this._pending, PropertyIds.MeetingPending); return _pending;  }
            set { this._pending = value;  }
        }

        /// <summary>
        /// The last date wrapper, read and written like AgendaIssueDate; the code does not check it
        /// against MeetingDate or AgendaIssueDate.
        /// </summary>
        private TrimDateTime _submissionsCutoffDate;
        [DataMember(Name = "MeetingSubmissionsCutoffDate")]
        [ApiMember(DataType = "object", IsRequired = false, Name = "MeetingSubmissionsCutoffDate")]
        public TrimDateTime SubmissionsCutoffDate {
            get { _submissionsCutoffDate = this.setPropertyValue<TrimDateTime>(this._submissionsCutoffDate, PropertyIds.MeetingSubmissionsCutoffDate); return _submissionsCutoffDate;  }
            set { this._submissionsCutoffDate = value;  }
        }
    }
}
