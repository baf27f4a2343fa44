/*
 * One entry of a validation value list: a stored value, its display text and an integer order,
 * serialized by Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models.Requests
{
    public class RequestValidationValue
    {
        [JsonProperty(PropertyName = "dbValue")]
        public string DbValue { get; set; }

        /// <summary>
        /// Order is an int, so an entry that is not given one has order 0.
        /// </summary>
        [JsonProperty(PropertyName = "order")]
        public int Order { get; set; }

        [JsonProperty(PropertyName = "presentationValue")]
        public string PresentationValue { get; set; }
    }
}
