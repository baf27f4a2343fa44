using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Links a home page id to an ordered list of section ids.
    /// </summary>
    [DataContract]
    public class HomePageSections { 
        /// <summary>
        /// Gets or Sets HomePageId
        /// </summary>
        [DataMember(Name="HomePageId", EmitDefaultValue=false)]
        public string HomePageId { get; set; } 

        /// <summary>
        /// Gets or Sets SectionIds
        /// </summary>
        [DataMember(Name="SectionIds", EmitDefaultValue=false)]
        public List<string> SectionIds { get; set; } 

    }
}
