/*
 * Carries one byte array under the lowercase serialized name "key"; when Key is null the member is
 * not written.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class GetPublicKeyResponse { 
        /// <summary>
        /// Gets or Sets Key
        /// </summary>
        [DataMember(Name="key", EmitDefaultValue=false)]
        public byte[] Key { get; set; } 

    }
}
