using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Describes a NetDocuments Document Entities
    /// </summary>
    [DataContract]
    public class DocumentEntitiesModel
    {
        /// <summary>
        /// Gets or Sets Entities
        /// </summary>
        [DataMember(Name = "Entities", EmitDefaultValue = false)]
        public Dictionary<string, List<string>> Entities { get; set; }
    }
}
