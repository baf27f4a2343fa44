using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Set of attributes assigned to a lookup type (same as submitting NdAccLookupAttribute to NdAccLookupType). For use in cabinet administration.
    /// </summary>
    [DataContract(Name = "Attributes")]
    public class Attributes 
    {
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets IsType
        /// </summary>
        [DataMember(Name="IsType", EmitDefaultValue=false)]
        public bool? IsType { get; set; }

        /// <summary>
        /// Gets or Sets Values
        /// </summary>
        [DataMember(Name="Values", EmitDefaultValue=false)]
        public List<string> Values { get; set; }
    }
}
