using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
    /// <summary>
    /// Feature
    /// </summary>
    [DataContract]
    public class FeatureModel
    { 
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name="description", EmitDefaultValue=false)]
        public string Description { get; set; }

        /// <summary>
        /// Area Name
        /// </summary>
        /// <value>Area Name</value>
        [DataMember(Name="area", EmitDefaultValue=false)]
        public string Area { get; set; }

        /// <summary>
        /// The feature attributes
        /// </summary>
        /// <value>The feature attributes</value>
        [DataMember(Name="attributes", EmitDefaultValue=false)]
        public FeatureRepositoryAttributes Attributes { get; set; }
    }
}
