/*
 * Carries a required filter expression, sort order and result limit, fixed at initialization.
 */
namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class SearchSettings
{
	public required string FilterExpression { get; init; }
	public required string OrderBy { get; init; }
	public required int MaxResults { get; init; }
}
