using System.Runtime.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Response holding three separate lists of DocumentModel plus SearchId. Because
    /// EmitDefaultValue is false, a list missing from the JSON stays null after reading, so callers
    /// should treat null and empty alike. SearchId should be kept when a selection is recorded
    /// against these results.
    /// </summary>
    [DataContract]
    public class PredictLocationResultsModel
    {
        /// <summary>
        /// Gets or Sets Recommendations
        /// </summary>
        [DataMember(Name = "Recommendations", EmitDefaultValue = false)]
        public List<DocumentModel> Recommendations { get; set; }
        /// <summary>
        /// Gets or Sets Existing
        /// </summary>
        [DataMember(Name = "Existing", EmitDefaultValue = false)]
        public List<DocumentModel> Existing { get; set; }
        /// <summary>
        /// Gets or Sets Location
        /// </summary>
        [DataMember(Name = "Location", EmitDefaultValue = false)]
        public List<DocumentModel> Location { get; set; }
        /// <summary>
        /// This id associates these prediction results to a recorded prediction selection
        /// </summary>
        /// <value>This id associates these prediction results to a recorded prediction selection</value>
        [DataMember(Name = "SearchId", EmitDefaultValue = false)]
        public string SearchId { get; set; }
    }
}
