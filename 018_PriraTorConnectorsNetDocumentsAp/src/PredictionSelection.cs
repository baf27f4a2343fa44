/*
 * Carries an environment id and a list of custom attributes for serialization; either member is
 * left out of the output while it is null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only the DataMember members are written, and
    /// under the names given there.
    /// </summary>
    [DataContract]
    public class PredictionSelection
    {
        /// <summary>
        /// Gets or Sets EnvId
        /// </summary>
        [DataMember(Name = "EnvId", EmitDefaultValue = false)]
        public string EnvId { get; set; }
        /// <summary>
        /// Gets or Sets CustomAttributes
        /// </summary>
        [DataMember(Name = "CustomAttributes", EmitDefaultValue = false)]
        public List<CustomAttribute> CustomAttributes { get; set; }
    }
}
