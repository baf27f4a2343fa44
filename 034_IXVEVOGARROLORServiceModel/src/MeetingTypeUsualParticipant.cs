/*
 * Describes the body POSTed to /MeetingTypeUsualParticipant to update one usual participant of a
 * meeting type. It has a narrower shape than MeetingInvitation: only the invitee, the invitee
 * location, a sequence number and the invite kind. Each of the four getters passes its private
 * field and a PropertyIds key to the inherited setPropertyValue, stores the result in that field
 * and returns it. The setters store their value without that call.
 */
using ServiceStack;
using System.Collections.ObjectModel; //for read-only collections
using System.Runtime.Serialization;
using System.Diagnostics; //for debugger

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/MeetingTypeUsualParticipant", "POST")]
    [Api("Update a MeetingTypeUsualParticipant object.", BodyParameter = 0)]
    [DataContract]
    public class MeetingTypeUsualParticipant : TrimChildObject
    {
        private TrimStringProperty _invitee;

        private LocationRef _inviteeLocation;
        private TrimProperty<int> _sequenceNumber;

        private TrimProperty<InvitationType> _typeOfInvite;
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MeetingTypeUsualParticipant; }

        /// <summary>
        /// The invitee text is documented for GET only. InviteeLocation, the one member marked
        /// required, is what an update supplies.
        /// </summary>
        [DataMember(Name = "MeetingTypeUsualParticipantInvitee")]
        [ApiMember(Name = "MeetingTypeUsualParticipantInvitee", DataType = "string", Verb = "GET", IsRequired = false)]
        public TrimStringProperty Invitee
        {
            get
            {
                _invitee = this.setPropertyValue(_invitee, PropertyIds.MeetingTypeUsualParticipantInvitee);
                return _invitee;
            }
            set { _invitee = value; }
        }

        /// <summary>
        /// The declared type is LocationRef, so the docs describe this member as an object rather
        /// than as a string.
        /// </summary>
        [DataMember(Name = "MeetingTypeUsualParticipantInviteeLocation")]
        [ApiMember(Name = "MeetingTypeUsualParticipantInviteeLocation", DataType = "object", IsRequired = true)]
        public LocationRef InviteeLocation
        {
            get
            {
                _inviteeLocation = this.setPropertyValue(_inviteeLocation, PropertyIds.MeetingTypeUsualParticipantInviteeLocation);
                return _inviteeLocation;
            }
            set { _inviteeLocation = value; }
        }

        /// <summary>
        /// a sequence number for this children of the record.
        /// </summary>
        [DataMember(Name = "MeetingTypeUsualParticipantSequenceNumber")]
        [ApiMember(Name = "MeetingTypeUsualParticipantSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> SequenceNumber
        {
            get
            {
                // The helper's result overwrites the field before it is returned, so a caller sees
                // that result even after setting a different value, and the next read feeds it
                // back in.
                _sequenceNumber = this.setPropertyValue(_sequenceNumber, PropertyIds.MeetingTypeUsualParticipantSequenceNumber);
                return _sequenceNumber;
            }
            set { _sequenceNumber = value; }
        }

        /// <summary>
        /// Invite electronically or by email
        /// </summary>
        [DataMember(Name = "MeetingTypeUsualParticipantTypeOfInvite")]
        [ApiMember(Name = "MeetingTypeUsualParticipantTypeOfInvite", DataType = "string", IsRequired = false)]
        [ApiAllowableValues("MeetingTypeUsualParticipantTypeOfInvite", typeof(InvitationType))]
        public TrimProperty<InvitationType> TypeOfInvite
        {
            get
            {
                _typeOfInvite = this.setPropertyValue(_typeOfInvite, PropertyIds.MeetingTypeUsualParticipantTypeOfInvite);
                return _typeOfInvite;
            }
            set { _typeOfInvite = value; }
        }
    }
}
