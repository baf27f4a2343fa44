using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Verifies a code for a user who is already enrolled. A null RememberDevice is omitted, which
    /// is distinct from sending false.
    /// </summary>
    [DataContract]
    public class TotpVerifyData 
    {
        /// <summary>
        /// Gets or Sets VerificationCode
        /// </summary>
        [DataMember(Name="VerificationCode", EmitDefaultValue=false)]
        public string VerificationCode { get; set; }

        /// <summary>
        /// Gets or Sets RememberDevice
        /// </summary>
        [DataMember(Name="RememberDevice", EmitDefaultValue=false)]
        public bool? RememberDevice { get; set; }
    }
}
