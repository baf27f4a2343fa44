namespace PriraTor.Connectors.PrimeEcosystem.Actions;

/// <summary>
/// A search's settings: the API query ("q"), the "field|ASC/DESC" sort, the fields to show and
/// the most results to give (0 for all).
/// </summary>
internal class SearchOptions
{
    public IReadOnlyList<string> DisplayFields { get; set; }

    public string QueryExpression { get; set; }

    public string SortExpression { get; set; }

    public int ResultsLimit { get; set; }
}
