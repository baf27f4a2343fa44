#pragma warning disable CS0169

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A user, a person, or a group, who has and interest in records associated with the Client Matter (parent ClientMatter object).
    /// </summary>
    [Api("Update a RecordClientMatterParty object.")]
    [Route("/RecordClientMatterParty","POST")]
    [DataContract]
    public class RecordClientMatterParty 
        : TrimChildObject
    {
        /// <summary>
        /// This type code ties the class to the party child object of a client matter, and it must
        /// change if the file is copied for another kind.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordClientMatterParty;
        /// <summary>
        /// Interest is sent as a string through ApiAllowableValues, even though its summary lists
        /// integers 0 to 2. Clients therefore see the enum member names, and reordering the enum
        /// would shift the documented numbers.
        /// </summary>
        private TrimProperty<ClientMatterInterestTypes> _interest;
        private LocationRef _party;
        /// <summary>
        /// PartyType is required and is documented as P, G or U. It describes the kind of location
        /// held in Party, so the two should be kept consistent.
        /// </summary>
        private TrimStringProperty _partyType;
        /// <summary>
        /// An integer value representing the interest of the party in the parent Client Matter.<para>(0 = ClientMatterInterestTypes.Primary)</para><para>(1 = ClientMatterInterestTypes.Witness)</para><para>(2 = ClientMatterInterestTypes.Casual)</para>
        /// </summary>
        [ApiAllowableValues("RecordClientMatterPartyInterest", typeof(ClientMatterInterestTypes))]
        [ApiMember(Name="RecordClientMatterPartyInterest", DataType = "string", IsRequired = false)]
        [DataMember(Name="RecordClientMatterPartyInterest")]
        public TrimProperty<ClientMatterInterestTypes> Interest { get => _interest = setPropertyValue(_interest, PropertyIds.RecordClientMatterPartyInterest); set => _interest = value; }

        /// <summary>
        /// The user, person or group who has and interest in records associated with the parent Client Matter. 
        /// </summary>
        [ApiMember(Name="RecordClientMatterPartyParty", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordClientMatterPartyParty")]
        public LocationRef Party { get => _party = setPropertyValue(_party, PropertyIds.RecordClientMatterPartyParty); set => _party = value; }

        /// <summary>
        /// The type of the party, P/Person, G/Group, U/User.
        /// </summary>
        [ApiMember(Name="RecordClientMatterPartyPartyType", DataType = "string", IsRequired = true)]
        [DataMember(Name="RecordClientMatterPartyPartyType")]
        public TrimStringProperty PartyType { get => _partyType = setPropertyValue(_partyType, PropertyIds.RecordClientMatterPartyPartyType); set => _partyType = value; }
    }
}

#pragma warning restore CS0169
