using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Sync response that extends the list-view shape with a next sync date. The lower-case
    /// "nextsyncdate" JSON name must stay as written; other members mirror ListViewResponse.
    /// </summary>
    [DataContract]
    public class PDCResponse
    {
        /// <summary>
        /// Gets or Sets Nextsyncdate
        /// </summary>
        [DataMember(Name = "nextsyncdate", EmitDefaultValue = false)]
        public DateTime? Nextsyncdate { get; set; }

        /// <summary>
        /// Gets or Sets Results
        /// </summary>
        [DataMember(Name = "Results", EmitDefaultValue = false)]
        public List<DocumentModel> Results { get; set; }

        /// <summary>
        /// Total number of documents/folder returned in the results.
        /// </summary>
        [DataMember(Name = "TotalFound", EmitDefaultValue = false)]
        public long? TotalFound { get; set; }

        /// <summary>
        /// Cursor position of the last item in the result set.   Use the SkipTokenX value to view the next set of items.
        /// </summary>
        [DataMember(Name = "SkipToken", EmitDefaultValue = false)]
        public string SkipToken { get; set; }
    }
}
