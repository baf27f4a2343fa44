/*
 * One leaf of a search expression tree: it compares a field with a value through an operator, and
 * always serializes its type as "condition".
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public class ExpressionCondition : IExpression
{
    [JsonProperty(PropertyName = "type")]
    public string Type => "condition";

    [JsonProperty(PropertyName = "field")]
    public ExpressionField Field { get; set; } = null!;

    [JsonProperty(PropertyName = "operator")]
    public Operator Operator { get; set; } = null!;

    [JsonProperty(PropertyName = "value")]
    public ModelType Value { get; set; } = null!;
}
