/*
 * Holds the values of one category version, keyed by attribute id, with set attributes and
 * primitive attributes kept in separate dictionaries that start empty.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public class CategoryValue
{
    public required string Name { get; init; }

    public required int Version { get; init; }

    public required long Id { get; init; }

    public Dictionary<int, AttributeSetValue> AttributeSets { get; } = [];

    public Dictionary<int, PrimitiveAttributeValue> Attributes { get; } = [];
}
