namespace PriraTor.Connectors.VelviNix.Financials.Actions;

/// <summary>
/// A search's settings: the fields to show and the most results to give (0 for all).
/// </summary>
internal class SearchSettings
{
    public IReadOnlyList<string> DisplayFields { get; set; }

    public int ResultsLimit { get; set; }
}
