using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Describes one tab. The wire names are lowercase here while TabPutData uses Pascal case, so
    /// the two shapes are not interchangeable in JSON.
    /// </summary>
    [DataContract]
    public class Tab 
    {
        /// <summary>
        /// Gets or Sets Title
        /// </summary>
        [DataMember(Name="title", EmitDefaultValue=false)]
        public string Title { get; set; }

        /// <summary>
        /// Destination Page
        /// </summary>
        /// <value>Destination Page</value>
        [DataMember(Name="route", EmitDefaultValue=false)]
        public string Route { get; set; }

        /// <summary>
        /// Gets or Sets Url
        /// </summary>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }

        /// <summary>
        /// Determine the tab is displayed or not
        /// </summary>
        /// <value>Determine the tab is displayed or not</value>
        [DataMember(Name="display", EmitDefaultValue=false)]
        public bool? Display { get; set; }
    }
}
