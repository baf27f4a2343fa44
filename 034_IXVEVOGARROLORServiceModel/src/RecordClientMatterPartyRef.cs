/*
 * A data-contract child reference linking a record to a client-matter party. It carries the
 * party's interest, the party itself and the party type. Each getter routes the stored value
 * through setPropertyValue with its property id.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class RecordClientMatterPartyRef : TrimChildObject
    {
        /// <summary>
        /// Ties this class to BaseObjectTypes.RecordClientMatterParty for the inherited code.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.RecordClientMatterParty;
        }

        /// <summary>
        /// ApiAllowableValues publishes the ClientMatterInterestTypes members as the permitted
        /// strings for this field. No Verb is given, so the API metadata does not restrict it to
        /// GET.
        /// </summary>
        TrimProperty<ClientMatterInterestTypes> _interest;
        /// <summary>
        /// Gets or sets the interest property.
        /// </summary>
        [DataMember(Name = "RecordClientMatterPartyInterest")]
        [ApiAllowableValues("RecordClientMatterPartyInterest",typeof(ClientMatterInterestTypes))]
        [ApiMember(Name = "RecordClientMatterPartyInterest", DataType = "string", IsRequired = false)]
        public TrimProperty<ClientMatterInterestTypes> Interest {get{ _interest = setPropertyValue(_interest, PropertyIds.RecordClientMatterPartyInterest); return _interest;}set {_interest = value;}}



        /// <summary>
        /// The party is marked Verb = "GET" in the API metadata, unlike Interest and PartyType.
        /// </summary>
        TrimStringObject _party;
        /// <summary>
        /// Gets or sets the party property.
        /// </summary>
        [DataMember(Name = "RecordClientMatterPartyParty")]
        [ApiMember(Name = "RecordClientMatterPartyParty", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Party {get{ _party = setPropertyValue(_party, PropertyIds.RecordClientMatterPartyParty); return _party;}set {_party = value;}}



        /// <summary>
        /// PartyType is the only member here declared IsRequired = true in the API metadata.
        /// </summary>
        TrimStringProperty _partyType;
        /// <summary>
        /// Gets or sets the PartyType property.
        /// </summary>
        [DataMember(Name = "RecordClientMatterPartyPartyType")]
        [ApiMember(Name = "RecordClientMatterPartyPartyType", DataType = "string", IsRequired = true)]
        public TrimStringProperty PartyType {get{ _partyType = setPropertyValue(_partyType, PropertyIds.RecordClientMatterPartyPartyType); return _partyType;}set {_partyType = value;}}

	}
}
