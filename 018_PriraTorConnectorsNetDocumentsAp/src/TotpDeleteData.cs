/*
 * Holds one optional string under the key ValidationEmail; because EmitDefaultValue is false, the
 * key is left out when the value is null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class TotpDeleteData 
    {
        /// <summary>
        /// Gets or Sets ValidationEmail
        /// </summary>
        [DataMember(Name="ValidationEmail", EmitDefaultValue=false)]
        public string ValidationEmail { get; set; }
    }
}
