using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Returns the revoked boolean
    /// </summary>
    [DataContract]
    public class OauthRevokeResponse
    {
        /// <summary>
        /// Gets or Sets Revoked
        /// </summary>
        [DataMember(Name = "Revoked", EmitDefaultValue = false)]
        public bool? Revoked { get; set; }
    }
}
