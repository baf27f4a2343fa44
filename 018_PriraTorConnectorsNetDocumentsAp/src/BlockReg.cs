using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Information about when and by whom the document has been regarded as a record in the cabinet the document is placed.
    /// </summary>
    [DataContract(Name = "BlockReg")]
    public class BlockReg 
    {
        /// <summary>
        /// Gets or Sets RegDate
        /// </summary>
        [DataMember(Name="RegDate", EmitDefaultValue=false)]
        public DateTime? RegDate { get; set; }

        /// <summary>
        /// Gets or Sets RegBy
        /// </summary>
        [DataMember(Name="RegBy", EmitDefaultValue=false)]
        public string RegBy { get; set; }

        /// <summary>
        /// Gets or Sets GlobalId
        /// </summary>
        [DataMember(Name="globalId", EmitDefaultValue=false)]
        public string GlobalId { get; set; }
    }
}
