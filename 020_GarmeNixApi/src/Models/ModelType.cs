/*
 * Abstract base whose subclasses supply a fixed type string, serialized as "type".
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public abstract class ModelType
{
    [JsonProperty("type")]
    public abstract string Type { get; }
}
