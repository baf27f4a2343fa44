/*
 * Carries the fields a client POSTs to /MeetingInvitation to update one invitation attached to a
 * meeting: the invitee and their location, a proxy, notes, sequence number, and the attendance and
 * invite kinds. Seven of the eight properties share one pattern. Each getter hands its private
 * field and a PropertyIds key to the inherited setPropertyValue, writes the result back into the
 * field and returns it. NotesUpdateType is the exception: it is an auto-property with no such
 * call, so it returns exactly what was last assigned or deserialized.
 */
using ServiceStack;
using System.Collections.ObjectModel; //for read-only collections
using System.Runtime.Serialization;
using System.Diagnostics; //for debugger

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/MeetingInvitation", "POST")]
    [Api("Update a MeetingInvitation object.", BodyParameter = 0)]
    [DataContract]
    public class MeetingInvitation : TrimChildObject
    {
        private TrimStringProperty _invitee;

        /// <summary>
        /// The invitee location and the proxy are both LocationRef values, so a proxy is given in
        /// the same form as the invitee's location rather than as text.
        /// </summary>
        private LocationRef _inviteeLocation;

        private TrimStringProperty _notes;

        private LocationRef _proxy;
        private TrimProperty<int> _sequenceNumber;

        private TrimProperty<AttendanceType> _typeOfAttendee;

        private TrimProperty<InvitationType> _typeOfInvite;
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MeetingInvitation; }

        /// <summary>
        /// The string form of the invitee is documented for GET only. For this POST,
        /// InviteeLocation is the member marked required.
        /// </summary>
        [DataMember(Name = "MeetingInvitationInvitee")]
        [ApiMember(Name = "MeetingInvitationInvitee", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Invitee
        {
            get
            {
                _invitee = this.setPropertyValue(_invitee, PropertyIds.MeetingInvitationInvitee);
                return _invitee;
            }
            set { _invitee = value; }
        }

        [DataMember(Name = "MeetingInvitationInviteeLocation")]
        [ApiMember(Name = "MeetingInvitationInviteeLocation", DataType = "object", IsRequired = true)]
        public LocationRef InviteeLocation
        {
            get
            {
                _inviteeLocation = this.setPropertyValue(_inviteeLocation, PropertyIds.MeetingInvitationInviteeLocation);
                return _inviteeLocation;
            }
            set { _inviteeLocation = value; }
        }

        /// <summary>
        /// action to take when notes are given
        /// </summary>
        [DataMember(Name = "NotesUpdateType")]
        [ApiMember(Name = "NotesUpdateType", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("NotesUpdateType", typeof(NotesUpdateType))]
        public TrimProperty<NotesUpdateType> NotesUpdateType
        {
            // These are auto-implemented accessors, so unlike Notes this value never passes
            // through setPropertyValue and the getter has no side effect.
            get;
            set;
        }

        [DataMember(Name = "MeetingInvitationNotes")]
        [ApiMember(Name = "MeetingInvitationNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            {
                // Notes follows the shared pattern, so a value assigned through the setter becomes
                // the current value the helper receives on the next read, and the helper's result
                // then replaces it.
                _notes = this.setPropertyValue(_notes, PropertyIds.MeetingInvitationNotes);
                return _notes;
            }
            set { _notes = value; }
        }


        [DataMember(Name = "MeetingInvitationProxy")]
        [ApiMember(Name = "MeetingInvitationProxy", DataType = "object", IsRequired = false)]
        public LocationRef Proxy
        {
            get
            {
                _proxy = this.setPropertyValue(_proxy, PropertyIds.MeetingInvitationProxy);
                return _proxy;
            }
            set { _proxy = value; }
        }

        /// <summary>
        /// a sequence number for this children of the record.
        /// </summary>
        [DataMember(Name = "MeetingInvitationSequenceNumber")]
        [ApiMember(Name = "MeetingInvitationSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> SequenceNumber
        {
            get
            {
                // The key is MeetingInvitationSequenceNumber. If the property is renamed, this
                // PropertyIds member and both attribute names must change together, or the helper
                // and the wire format will disagree.
                _sequenceNumber = this.setPropertyValue(_sequenceNumber, PropertyIds.MeetingInvitationSequenceNumber);
                return _sequenceNumber;
            }
            set { _sequenceNumber = value; }
        }

        /// <summary>
        /// The allowed values documented here are the AttendanceType enum names sent as strings,
        /// while the property itself holds a TrimProperty&lt;AttendanceType&gt;.
        /// </summary>
        [DataMember(Name = "MeetingInvitationTypeOfAttendee")]
        [ApiMember(Name = "MeetingInvitationTypeOfAttendee", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("MeetingInvitationTypeOfAttendee", typeof(AttendanceType))]
        public TrimProperty<AttendanceType> TypeOfAttendee
        {
            get
            {
                _typeOfAttendee = this.setPropertyValue(_typeOfAttendee, PropertyIds.MeetingInvitationTypeOfAttendee);
                return _typeOfAttendee;
            }
            set { _typeOfAttendee = value; }
        }

        /// <summary>
        /// Invite electronically or by email
        /// </summary>
        [DataMember(Name = "MeetingInvitationTypeOfInvite")]
        [ApiMember(Name = "MeetingInvitationTypeOfInvite", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("MeetingInvitationTypeOfInvite", typeof(InvitationType))]
        public TrimProperty<InvitationType> TypeOfInvite
        {
            get
            {
                _typeOfInvite = this.setPropertyValue(_typeOfInvite, PropertyIds.MeetingInvitationTypeOfInvite);
                return _typeOfInvite;
            }
            set { _typeOfInvite = value; }
        }
    }
}
