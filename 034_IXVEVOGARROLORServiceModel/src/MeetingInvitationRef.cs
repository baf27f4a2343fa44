/*
 * Describes an invitation to a meeting as a serializable child object, carrying the invitee, the
 * invitee's location, notes, a proxy, a sequence number, and the attendance and invitation types.
 * Every property uses the same pair of accessors. The getter sends the current backing field and a
 * PropertyIds key to the inherited setPropertyValue and stores the returned value before handing
 * it out. The setter just assigns. The serialized names all begin with MeetingInvitation, and the
 * ApiMember and ApiAllowableValues attributes describe each value for ServiceStack's API metadata.
 */
using System;

using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Only DataMember-marked properties are serialized, under their given names; the backing
    /// fields below are not.
    /// </summary>
    [DataContract]
    public class MeetingInvitationRef : TrimChildObject
    {
        /// <summary>Set the object's type for any URIs that require it</summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.MeetingInvitation;
        }

        #region fields
        /// <summary>
        /// The fields hold the last value either assigned or returned by setPropertyValue; they are
        /// never read directly outside their own property.
        /// </summary>
        private TrimStringProperty _invitee;
        private TrimStringObject _inviteeLocation;
        private TrimStringProperty _notes;
        private TrimStringObject _proxy;
        private TrimProperty<Int32> _sequenceNumber;
        private TrimProperty<AttendanceType> _typeOfAttendee;
        private TrimProperty<InvitationType> _typeOfInvite;
        #endregion

        #region properties
        #region Invitee

        /// <summary>Wrapper for <see cref="Invitee"/> CDataType: String</summary>
        [DataMember(Name = "MeetingInvitationInvitee")]
        [ApiMember(Name = "MeetingInvitationInvitee", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Invitee
        {
            get
            {
                // Invitee is the only property in this class whose ApiMember metadata sets Verb to
                // GET.
                _invitee = this.setPropertyValue(_invitee, PropertyIds.MeetingInvitationInvitee);
                return _invitee;
            }
            set
            {
                // Assigning here bypasses setPropertyValue; the assigned value is what the next
                // getter call passes to it.
                _invitee = value;
            }
        }

        #endregion

        #region InviteeLocation

        /// <summary>Wrapper for <see cref="InviteeLocation"/> CDataType: LocationRef</summary>
        [DataMember(Name = "MeetingInvitationInviteeLocation")]
        [ApiMember(Name = "MeetingInvitationInviteeLocation", DataType = "string", IsRequired = true)]
        public TrimStringObject InviteeLocation
        {
            get
            {
                // InviteeLocation is the only property here marked IsRequired = true; its summary
                // gives the type LocationRef, but the value is kept as a TrimStringObject and
                // documented as a string.
                _inviteeLocation = this.setPropertyValue(_inviteeLocation, PropertyIds.MeetingInvitationInviteeLocation);
                return _inviteeLocation;
            }
            set
            {
                _inviteeLocation = value;
            }
        }

        #endregion

        #region Notes

        /// <summary>Wrapper for <see cref="Notes"/> CDataType: String</summary>
        [DataMember(Name = "MeetingInvitationNotes")]
        [ApiMember(Name = "MeetingInvitationNotes", DataType = "string", IsRequired = false)]
        public TrimStringProperty Notes
        {
            get
            {
                _notes = this.setPropertyValue(_notes, PropertyIds.MeetingInvitationNotes);
                return _notes;
            }
            set
            {
                _notes = value;
            }
        }

        #endregion

        #region Proxy

        /// <summary>Wrapper for <see cref="Proxy"/> CDataType: LocationRef</summary>
        [DataMember(Name = "MeetingInvitationProxy")]
        [ApiMember(Name = "MeetingInvitationProxy", DataType = "string", IsRequired = false)]
        public TrimStringObject Proxy
        {
            get
            {
                // Proxy is also summarized as LocationRef and held the same way as
                // InviteeLocation, but its ApiMember metadata leaves it optional.
                _proxy = this.setPropertyValue(_proxy, PropertyIds.MeetingInvitationProxy);
                return _proxy;
            }
            set
            {
                _proxy = value;
            }
        }

        #endregion

        #region SequenceNumber

        /// <summary>Wrapper for <see cref="SequenceNumber"/> CDataType: Int32</summary>
        [DataMember(Name = "MeetingInvitationSequenceNumber")]
        [ApiMember(Name = "MeetingInvitationSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> SequenceNumber
        {
            get
            {
                // The sequence number is an Int32 wrapped in TrimProperty and documented with
                // DataType integer.
                _sequenceNumber = this.setPropertyValue(_sequenceNumber, PropertyIds.MeetingInvitationSequenceNumber);
                return _sequenceNumber;
            }
            set
            {
                _sequenceNumber = value;
            }
        }

        #endregion

        #region TypeOfAttendee

        /// <summary>Wrapper for <see cref="TypeOfAttendee"/> CDataType: AttendanceType</summary>
        [DataMember(Name = "MeetingInvitationTypeOfAttendee")]
        [ApiAllowableValues("MeetingInvitationTypeOfAttendee", typeof(AttendanceType))]
        [ApiMember(Name = "MeetingInvitationTypeOfAttendee", DataType = "string", IsRequired = false)]
        public TrimProperty<AttendanceType> TypeOfAttendee
        {
            get
            {
                // TypeOfAttendee and TypeOfInvite are enum-typed values documented as strings, and
                // ApiAllowableValues lists the names of AttendanceType and InvitationType
                // respectively as their permitted values.
                _typeOfAttendee = this.setPropertyValue(_typeOfAttendee, PropertyIds.MeetingInvitationTypeOfAttendee);
                return _typeOfAttendee;
            }
            set
            {
                _typeOfAttendee = value;
            }
        }

        #endregion

        #region TypeOfInvite

        /// <summary>Wrapper for <see cref="TypeOfInvite"/> CDataType: InvitationType</summary>
        [DataMember(Name = "MeetingInvitationTypeOfInvite")]
        [ApiAllowableValues("MeetingInvitationTypeOfInvite", typeof(InvitationType))]
        [ApiMember(Name = "MeetingInvitationTypeOfInvite", DataType = "string", IsRequired = false)]
        public TrimProperty<InvitationType> TypeOfInvite
        {
            get
            {
                _typeOfInvite = this.setPropertyValue(_typeOfInvite, PropertyIds.MeetingInvitationTypeOfInvite);
                return _typeOfInvite;
            }
            set
            {
                _typeOfInvite = value;
            }
        }

        #endregion
        #endregion
    }
}
