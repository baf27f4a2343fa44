/*
 * One workflow attribute entry in a request: an object type name plus two bool switches, one for
 * multiple instances and one for automatic start.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models.Requests
{
    public class RequestWorkflowAttribute
    {
        /// <summary>
        /// Both bools are false when not set.
        /// </summary>
        [JsonProperty(PropertyName = "allowMultiple")]
        public bool AllowMultiple { get; set; }

        [JsonProperty(PropertyName = "autoStart")]
        public bool AutoStart { get; set; }

        [JsonProperty(PropertyName = "objectType")]
        public string ObjectType { get; set; }
    }
}
