/*
 * Wraps a list of HistoryLogModel entries under the lowercase serialized name "history"; a null
 * list is omitted when written.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    [DataContract]
    public class HistoryResponse { 
        /// <summary>
        /// Gets or Sets History
        /// </summary>
        [DataMember(Name="history", EmitDefaultValue=false)]
        public List<HistoryLogModel> History { get; set; } 

    }
}
