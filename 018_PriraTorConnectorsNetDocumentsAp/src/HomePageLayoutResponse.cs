/*
 * Wraps a list of Column objects under the serialized name "Columns"; a null list is omitted when
 * written.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class HomePageLayoutResponse { 
        /// <summary>
        /// Gets or Sets Columns
        /// </summary>
        [DataMember(Name="Columns", EmitDefaultValue=false)]
        public List<Column> Columns { get; set; } 

    }
}
