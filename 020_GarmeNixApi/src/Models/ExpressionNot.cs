/*
 * Wraps a single child expression under the type "not"; the child can itself be any IExpression.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public class ExpressionNot : IExpression
{
    [JsonProperty(PropertyName = "type")]
    public string Type => "not";

    [JsonProperty(PropertyName = "expression")]
    public IExpression Expression { get; set; } = null!;
}
