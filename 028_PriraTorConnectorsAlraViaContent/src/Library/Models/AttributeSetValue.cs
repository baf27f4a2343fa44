/*
 * Holds one attribute set's values as a list of rows that starts empty; the list can be filled but
 * not replaced.
 */
namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;

public class AttributeSetValue
{
    public required int Id { get; init; }

    public required string? Name { get; init; }

    public List<RowValue> Rows { get; } = [];
}
