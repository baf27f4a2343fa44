/*
 * One row of a set value: its primitive values keyed by attribute id, starting empty.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public class RowValue
{
    public Dictionary<int, PrimitiveAttributeValue> Attributes { get; } = [];
}
