using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// AnalyticsDataModel
    /// </summary>
    [DataContract(Name = "AnalyticsDataModel")]
    public class AnalyticsDataModel 
    {
        /// <summary>
        /// Data returned from a report
        /// </summary>
        /// <value>Data returned from a report</value>
        [DataMember(Name="results", EmitDefaultValue=false)]
        public List<Dictionary<string, string>> Results { get; set; }

        /// <summary>
        /// Gets or Sets Visualization
        /// </summary>
        [DataMember(Name="visualization", EmitDefaultValue=false)]
        public VisualizationResponseModel Visualization { get; set; }
    }
}
