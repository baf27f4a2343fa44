/*
 * Defines a search operator as an identifier paired with a UI label.
 */
namespace PriraTor.Connectors.PrimeEcosystem.UI.Search;

public record SearchOperator
{
    /// <summary>
    /// Both properties are required, so every initializer must set them.
    /// </summary>
    public required string Id { get; init; }
    public required string DisplayName { get; init; }
}
