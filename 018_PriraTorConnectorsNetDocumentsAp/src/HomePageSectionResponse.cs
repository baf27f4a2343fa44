using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Items here are DocumentModel, while HomeSection uses HomeItem. Keep the two section shapes
    /// apart.
    /// </summary>
    [DataContract]
    public class HomePageSectionResponse { 
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public string Id { get; set; } 

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; } 

        /// <summary>
        /// Gets or Sets Column
        /// </summary>
        [DataMember(Name="Column", EmitDefaultValue=false)]
        public int? Column { get; set; } 

        /// <summary>
        /// Gets or Sets Hidden
        /// </summary>
        [DataMember(Name="Hidden", EmitDefaultValue=false)]
        public bool? Hidden { get; set; } 

        /// <summary>
        /// Gets or Sets Items
        /// </summary>
        [DataMember(Name="Items", EmitDefaultValue=false)]
        public List<DocumentModel> Items { get; set; } 

    }
}
