using System.Collections.Generic;
using Newtonsoft.Json;

namespace AlraVia.ContentServer.Rest.Api.Models.Base
{
    /// <summary>
    /// Per-hit search metadata. ObjectId is a string while SourceId is a long, so each keeps its
    /// own type and the two can't be compared directly. CurrentVersion reads as false and
    /// ResultType and SourceId read as 0 when they are absent, the same as real false or 0 values.
    /// So "not current" can't be told apart from "not sent".
    /// </summary>
    public class SearchSearchMetadataResultsData
    {

        /// <summary>
        /// Indicates if version is the current version.
        /// </summary>
        /// <value>Indicates if version is the current version.</value>

        [JsonProperty(PropertyName = "current_version", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public bool CurrentVersion { get; set; }

        /// <summary>
        /// Reference to the underlying object.
        /// </summary>
        /// <value>Reference to the underlying object.</value>

        [JsonProperty(PropertyName = "object_href", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ObjectHref { get; set; }

        /// <summary>
        /// ID of the object being returned in the search result.
        /// </summary>
        /// <value>ID of the object being returned in the search result.</value>

        [JsonProperty(PropertyName = "object_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ObjectId { get; set; }

        /// <summary>
        /// Identifies available metadata English label associated with the result type.
        /// </summary>
        /// <value>Identifies available metadata English label associated with the result type.</value>

        [JsonProperty(PropertyName = "result_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int ResultType { get; set; }

        /// <summary>
        /// Source object ID.
        /// </summary>
        /// <value>Source object ID.</value>

        [JsonProperty(PropertyName = "source_id", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long SourceId { get; set; }

        /// <summary>
        /// The type of the version.
        /// </summary>
        /// <value>The type of the version.</value>

        [JsonProperty(PropertyName = "version_type", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string VersionType { get; set; }

        /// <summary>
        /// Unknown metadata fields land here and are written back out.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();
    }
}
