/*
 * JSON bodies for writing field values: a catalogue named by id holds fields named by id, and each
 * field holds a list of values, each sent as a string.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models.Requests
{
    /// <summary>
    /// Values to write for one catalogue.
    /// </summary>
    public class RequestCatalogue
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "fields")]
        public List<RequestField> Fields { get; set; }
    }

    public class RequestField
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "values")]
        public IList<RequestFieldValue> Values { get; set; }
    }

    public class RequestFieldValue
    {
        [JsonProperty(PropertyName = "value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// This class and RequestCaveats have no members, so each serialises as an empty JSON object.
    /// </summary>
    public class RequestKeywordLibrary
    {
    }

    public class RequestCaveats
    {
    }
}
