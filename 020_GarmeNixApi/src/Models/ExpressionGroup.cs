/*
 * Wraps a single child expression under the type "grouping"; the child can be any IExpression.
 */
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public class ExpressionGroup : IExpression
{
    [JsonProperty(PropertyName = "type")]
    public string Type => "grouping";

    [JsonProperty(PropertyName = "expression")]
    public IExpression Expression { get; set; } = null!;
}
