/*
 * Describes the validation rules for a value as a JSON request body: keyword libraries, a list of
 * allowed values, a mask, min and max bounds, edit and search restrictions, and script or SQL
 * text. It has no behavior of its own, and Newtonsoft.Json maps each property by the name in its
 * attribute.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Requests
{
    public class RequestValidation
    {
        [JsonProperty(PropertyName = "keywordLibrary")]
        public List<RequestKeywordLibrary> KeywordLibrary { get; set; }

        [JsonProperty(PropertyName = "listValue")]
        public List<RequestValidationValue> ListValue { get; set; }

        [JsonProperty(PropertyName = "mask")]
        public string Mask { get; set; }

        /// <summary>
        /// Max and Min are strings, so a bound of any kind travels as text and is not parsed or
        /// compared here.
        /// </summary>
        [JsonProperty(PropertyName = "max")]
        public string Max { get; set; }

        [JsonProperty(PropertyName = "min")]
        public string Min { get; set; }

        /// <summary>
        /// Both restriction flags are false unless they are set.
        /// </summary>
        [JsonProperty(PropertyName = "restrictEdit")]
        public bool RestrictEdit { get; set; }

        [JsonProperty(PropertyName = "restrictSearch")]
        public bool RestrictSearch { get; set; }

        [JsonProperty(PropertyName = "script")]
        public string Script { get; set; }

        [JsonProperty(PropertyName = "sql")]
        public string Sql { get; set; }
    }
}
