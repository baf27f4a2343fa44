namespace PriraTor.Connectors.VelviNix.Financials.Actions;

/// <summary>
/// The user lookup's settings: its filter expression, the name and value templates and the most
/// values to give (0 for all).
/// </summary>
internal class LookupSettings
{
    public string LookupExpression { get; set; }

    public string NameFormat { get; set; }

    public string ValueFormat { get; set; }

    public int ResultsLimit { get; set; }
}
