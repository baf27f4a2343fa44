using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Newtonsoft reads and writes a byte[] as a base64 string. The JSON value must therefore be
  /// base64 text, or deserialization fails. A missing value leaves Plaintext null.
  /// </summary>
  [DataContract]
    public class DecryptWithPrivateKeyResponse
    {
        /// <summary>
        /// The Plaintext property
        /// </summary>
        [DataMember(Name="plaintext", EmitDefaultValue=false)]
        public byte[] Plaintext { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecryptWithPrivateKeyResponse" /> class.
        /// </summary>
        public DecryptWithPrivateKeyResponse()
        {
        }
    }
}
