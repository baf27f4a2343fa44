/*
 * A string-typed ModelType that carries its text under the "value" key.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public class ExpressionValue : ModelType
{
    public override string Type => "string";

    [JsonProperty("value")]
    public string Value { get; set; } = null!;
}
