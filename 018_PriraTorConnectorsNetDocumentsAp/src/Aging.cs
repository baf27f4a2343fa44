using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Aging punitions for undealt tasks
    /// </summary>
    [DataContract(Name = "Aging")]
    public class Aging 
    {
        /// <summary>
        /// Gets or Sets Week
        /// </summary>
        [DataMember(Name="Week", EmitDefaultValue=false)]
        public int? Week { get; set; }

        /// <summary>
        /// Gets or Sets Month
        /// </summary>
        [DataMember(Name="Month", EmitDefaultValue=false)]
        public int? Month { get; set; }

        /// <summary>
        /// Gets or Sets Half
        /// </summary>
        [DataMember(Name="Half", EmitDefaultValue=false)]
        public int? Half { get; set; }

        /// <summary>
        /// Gets or Sets Year
        /// </summary>
        [DataMember(Name="Year", EmitDefaultValue=false)]
        public int? Year { get; set; }

        /// <summary>
        /// Gets or Sets More
        /// </summary>
        [DataMember(Name="More", EmitDefaultValue=false)]
        public int? More { get; set; }

        /// <summary>
        /// Gets or Sets Never
        /// </summary>
        [DataMember(Name="Never", EmitDefaultValue=false)]
        public int? Never { get; set; }
    }
}
