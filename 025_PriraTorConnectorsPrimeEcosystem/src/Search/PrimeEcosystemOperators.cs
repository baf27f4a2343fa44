/*
 * Operator keywords for search filters, covering equality, ordering comparisons, ranges, set
 * membership and pattern matching. Each is stored as a lowercase const string.
 */
namespace PriraTor.Connectors.PrimeEcosystem.Api.Search;

public static class PrimeEcosystemOperators
{
    public const string Between = "between";
    public const string Eq = "eq";
    public const string Gt = "gt";
    public const string Gte = "gte";
    public const string In = "in";
    public const string Like = "like";
    public const string Lt = "lt";
    public const string Lte = "lte";
    public const string Neq = "neq";
    public const string Nin = "nin";
}
