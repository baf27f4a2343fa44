/*
 * Joins any number of child expressions under one conjunction string; its type is always
 * serialized as "conjunction", and children nest recursively through IExpression.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GarmeNix.Api.Models;

public class ExpressionConjunction : IExpression
{
    [JsonProperty(PropertyName = "type")]
    public string Type => "conjunction";

    [JsonProperty(PropertyName = "conjunction")]
    public string Conjunction { get; set; } = null!;

    [JsonProperty(PropertyName = "expressions")]
    public IList<IExpression> Expressions { get; set; } = null!;
}
