using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// A section can hold fewer Items than ItemsTotalCount. For example, 10 items returned with a
    /// total count of 42 means there are more to fetch.
    /// </summary>
    [DataContract]
    public class HomeSection { 
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public string Id { get; set; } 

        /// <summary>
        /// Gets or Sets Column
        /// </summary>
        [DataMember(Name="Column", EmitDefaultValue=false)]
        public int? Column { get; set; } 

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; } 

        /// <summary>
        /// Gets or Sets Hidden
        /// </summary>
        [DataMember(Name="Hidden", EmitDefaultValue=false)]
        public bool? Hidden { get; set; } 

        /// <summary>
        /// Gets or Sets Items
        /// </summary>
        [DataMember(Name="Items", EmitDefaultValue=false)]
        public List<HomeItem> Items { get; set; } 

        /// <summary>
        /// Gets or Sets ItemsTotalCount
        /// </summary>
        [DataMember(Name="ItemsTotalCount", EmitDefaultValue=false)]
        public int? ItemsTotalCount { get; set; } 

    }
}
