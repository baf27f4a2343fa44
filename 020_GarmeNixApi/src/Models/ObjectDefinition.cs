/*
 * Refers to an object by id, paired with the fixed type string "object type".
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public class ObjectDefinition
{
    [JsonProperty(PropertyName = "id")]
    public string Id { get; set; } = null!;

    [JsonProperty(PropertyName = "type")]
    public string Type => "object type";
}
