/*
 * Holds one optional integer, GroupNameLength, under the same serialized name; a null value leaves
 * the member out of the output.
 */
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class GroupEnvironment { 
        /// <summary>
        /// Gets or Sets GroupNameLength
        /// </summary>
        [DataMember(Name="GroupNameLength", EmitDefaultValue=false)]
        public int? GroupNameLength { get; set; } 

    }
}
