using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// A column in the Home Page description
    /// </summary>
    [DataContract(Name = "Column")]
    public class Column
    {
        /// <summary>
        /// Gets or Sets Number
        /// </summary>
        [DataMember(Name = "Number", EmitDefaultValue = false)]
        public int? Number { get; set; }

        /// <summary>
        /// Gets or Sets Sections
        /// </summary>
        [DataMember(Name = "Sections", EmitDefaultValue = false)]
        public List<HomeSection> Sections { get; set; }
    }
}
