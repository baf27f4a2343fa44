/*
 * Describes an operator as a ResponseRef with a fixed Type of "operator", carrying its etag,
 * label, and the field and value types it applies to.
 */
using GarmeNix.Api.Models.Responses;
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

/// <summary>
/// Opt-in means only members marked JsonProperty are serialized, and null members are skipped.
/// </summary>
[JsonObject(
    ItemNullValueHandling = NullValueHandling.Ignore,
    MemberSerialization = MemberSerialization.OptIn
)]
public class Operator : ResponseRef
{
    /// <summary>
    /// Reads always return "operator"; assignments are discarded, so incoming JSON cannot change
    /// it.
    /// </summary>
    public override string Type
    {
        get => "operator"; set
    {
    }
    }

    [JsonProperty(PropertyName = "$etag")]
    public string Etag { get; set; } = null!;

    [JsonProperty(PropertyName = "fieldType")]
    public ResponseObjectType FieldType { get; set; } = null!;

    [JsonProperty(PropertyName = "label", DefaultValueHandling = DefaultValueHandling.Ignore)]
    public string Label { get; set; } = null!;

    [JsonProperty(PropertyName = "valueType")]
    public ResponseObjectType ValueType { get; set; } = null!;
}
