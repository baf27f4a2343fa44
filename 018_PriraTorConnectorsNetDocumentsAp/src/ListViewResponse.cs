using System.Runtime.Serialization;
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Response page of documents or folders from a list view. A null SkipToken means the property
    /// was absent from the JSON, since nulls are omitted on output and missing members stay null on
    /// input.
    /// </summary>
    [DataContract]
    public class ListViewResponse
    {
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
