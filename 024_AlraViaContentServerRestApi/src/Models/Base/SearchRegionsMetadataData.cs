/*
 * Maps the regions_metadata object that SearchSearchingData.RegionsMetadata holds. It has five
 * named entries, and each one is a SearchRegionsMetadataSelfData. A missing or null entry leaves
 * its property null, and a null property is left out when the object is written.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    public class SearchRegionsMetadataData
    {

        /// <summary>
        /// GParam object.
        /// </summary>

        [JsonProperty(PropertyName = "OTLocation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchRegionsMetadataSelfData OTLocation { get; set; }

        /// <summary>
        /// GParam object.
        /// </summary>

        [JsonProperty(PropertyName = "OTMIMEType", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchRegionsMetadataSelfData OTMIMEType { get; set; }

        /// <summary>
        /// GParam object.
        /// </summary>

        [JsonProperty(PropertyName = "OTName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchRegionsMetadataSelfData OTName { get; set; }

        /// <summary>
        /// GParam object.
        /// </summary>

        [JsonProperty(PropertyName = "OTObjectDate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchRegionsMetadataSelfData OTObjectDate { get; set; }

        /// <summary>
        /// GParam object.
        /// </summary>

        [JsonProperty(PropertyName = "OTObjectSize", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public SearchRegionsMetadataSelfData OTObjectSize { get; set; }

        /// <summary>
        /// Newtonsoft puts every JSON key other than the five mapped ones here, such as an extra
        /// region key, and writes them back on serialize. The dictionary starts empty, not null.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
