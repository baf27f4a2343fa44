using System.Runtime.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Feedback on predictions made during a search, tied to the search and cabinet by their string
    /// ids.
    /// </summary>
    [DataContract]
    public class PredictionFeedback 
    {
        /// <summary>
        /// Gets or Sets SearchId
        /// </summary>
        [DataMember(Name = "SearchId", EmitDefaultValue = false)]
        public string SearchId { get; set; }

        /// <summary>
        /// Gets or Sets CabinetId
        /// </summary>
        [DataMember(Name = "CabinetId", EmitDefaultValue = false)]
        public string CabinetId { get; set; }

        /// <summary>
        /// Gets or Sets PredictionSelections
        /// </summary>
        [DataMember(Name = "PredictionSelections", EmitDefaultValue = false)]
        public List<PredictionSelection> PredictionSelections { get; set; }
    }
}
