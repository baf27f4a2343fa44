/*
 * Pairs a required attribute id and name with an untyped value that may be set later.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public class PrimitiveAttributeValue
{
    public required int Id { get; init; }

    public required string? Name { get; init; }

    public object? Value { get; set; }
}
