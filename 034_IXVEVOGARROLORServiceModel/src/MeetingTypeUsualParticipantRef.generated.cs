/*
 * Defines a usual participant of a meeting type as a DataContract derived from TrimChildObject.
 * Its four members follow one getter pattern: pass the backing field and a PropertyIds key to
 * setPropertyValue, keep the result and return it. Setters only assign. Serialized names carry the
 * MeetingTypeUsualParticipant prefix, and getTrimType reports
 * BaseObjectTypes.MeetingTypeUsualParticipant.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Reference to an exist GARROLOR.ServerModel.MeetingTypeUsualParticipant.
	/// This is the base case for a secured TRIM Object.
	/// </summary>
	[DataContract]
	public class MeetingTypeUsualParticipantRef : TrimChildObject
	{
		/// <summary>
		/// Invitee is documented for GET only. InviteeLocation below is the one member here marked
		/// IsRequired.
		/// </summary>
		private TrimStringProperty _invitee;
		/// <summary>
		/// Invitee
		/// </summary>
		[DataMember(Name="MeetingTypeUsualParticipantInvitee")]
		[ApiMember(Name="MeetingTypeUsualParticipantInvitee", DataType="string", Verb="GET")]
		public TrimStringProperty Invitee { get { _invitee = setPropertyValue<TrimStringProperty>(_invitee, PropertyIds.MeetingTypeUsualParticipantInvitee); return _invitee; }  set { _invitee = value; } }

		private TrimStringObject _inviteeLocation;
		/// <summary>
		/// Invitee location
		/// </summary>
		[DataMember(Name="MeetingTypeUsualParticipantInviteeLocation")]
		[ApiMember(Name="MeetingTypeUsualParticipantInviteeLocation", DataType="string", IsRequired=true)]
		public TrimStringObject InviteeLocation { get { _inviteeLocation = setPropertyValue<TrimStringObject>(_inviteeLocation, PropertyIds.MeetingTypeUsualParticipantInviteeLocation); return _inviteeLocation; }  set { _inviteeLocation = value; } }

		/// <summary>
		/// SequenceNumber is a plain int. This class checks neither order nor uniqueness across
		/// participants.
		/// </summary>
		private TrimProperty<int> _sequenceNumber;
		/// <summary>
		/// Sequence number
		/// </summary>
		[DataMember(Name="MeetingTypeUsualParticipantSequenceNumber")]
		[ApiMember(Name="MeetingTypeUsualParticipantSequenceNumber", DataType="integer")]
		public TrimProperty<int> SequenceNumber { get { _sequenceNumber = setPropertyValue<TrimProperty<int>>(_sequenceNumber, PropertyIds.MeetingTypeUsualParticipantSequenceNumber); return _sequenceNumber; }  set { _sequenceNumber = value; } }

		/// <summary>
		/// ApiAllowableValues lists the InvitationType enum values, while ApiMember documents the
		/// member as a string.
		/// </summary>
		private TrimProperty<InvitationType> _typeOfInvite;
		/// <summary>
		/// Type of invite
		/// </summary>
		[DataMember(Name="MeetingTypeUsualParticipantTypeOfInvite")]
		[ApiAllowableValues("MeetingTypeUsualParticipantTypeOfInvite", typeof(InvitationType))]
		[ApiMember(Name="MeetingTypeUsualParticipantTypeOfInvite", DataType="string")]
		public TrimProperty<InvitationType> TypeOfInvite { get { _typeOfInvite = setPropertyValue<TrimProperty<InvitationType>>(_typeOfInvite, PropertyIds.MeetingTypeUsualParticipantTypeOfInvite); return _typeOfInvite; }  set { _typeOfInvite = value; } }

		/// <summary>
		/// Returns a constant, so every instance reports the same object type.
		/// </summary>
		protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MeetingTypeUsualParticipant; }
	}
}
