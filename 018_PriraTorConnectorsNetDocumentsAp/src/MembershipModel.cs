using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// A user's memberships. Cabinets is keyed by a string, with a list of cabinets per key, so one
    /// key may carry several cabinets; a null dictionary means the member was absent.
    /// </summary>
    [DataContract]
    public class MembershipModel
    {
        /// <summary>
        /// Gets or Sets Repositories
        /// </summary>
        [DataMember(Name = "Repositories", EmitDefaultValue = false)]
        public List<RepositoryInformation> Repositories { get; set; }

        /// <summary>
        /// Gets or Sets UserInfo
        /// </summary>
        [DataMember(Name = "UserInfo", EmitDefaultValue = false)]
        public UserModel UserInfo { get; set; }

        /// <summary>
        /// Gets or Sets Cabinets
        /// </summary>
        [DataMember(Name = "Cabinets", EmitDefaultValue = false)]
        public Dictionary<string, List<CabinetInformation>> Cabinets { get; set; }
    }
}
