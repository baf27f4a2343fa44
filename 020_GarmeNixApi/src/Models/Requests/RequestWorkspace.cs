/*
 * Holds the expand, id, range and sort values for a workspace request, each as a plain string
 * serialized under its attribute name.
 */
using Newtonsoft.Json;
using System;

namespace GarmeNix.Api.Models.Requests
{
    public class RequestWorkspace
    {
        [JsonProperty(PropertyName = "expand")]
        public string Expand { get; set; }

        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Range is a string, so its format is not checked here.
        /// </summary>
        [JsonProperty(PropertyName = "range")]
        public string Range { get; set; }

        [JsonProperty(PropertyName = "sort")]
        public string Sort { get; set; }
    }
}
