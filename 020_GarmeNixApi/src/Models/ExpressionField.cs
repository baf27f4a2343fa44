/*
 * Names a field by id or by name; each key is left out of the JSON when null, so either can be
 * given alone.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public class ExpressionField : IExpression
{
    [JsonProperty("type")]
    public string Type => "field";

    [JsonProperty("id", DefaultValueHandling = DefaultValueHandling.Ignore)]
    public string Id { get; set; } = null!;

    [JsonProperty("name", DefaultValueHandling = DefaultValueHandling.Ignore)]
    public string Name { get; set; } = null!;
}
