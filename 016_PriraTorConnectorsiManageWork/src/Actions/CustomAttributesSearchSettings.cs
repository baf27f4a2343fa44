/*
 * Immutable settings pairing a custom attribute number with an optional parent attribute name.
 */
namespace PriraTor.Connectors.iManageWork.Actions;

internal record CustomAttributesSearchSettings
{
    public int CustomAttributeNumber { get; init; }
    public string? ParentCustomAttributeName { get; init; } = null;
}
