/*
 * Defines one shared instance per search operator, each pairing a short id with a label for
 * display, and groups those instances into per-kind arrays. A field mapping names one of these
 * arrays to say which comparisons it offers. The arrays hold the same references as the single
 * fields, so an operator taken from an array is identical to the matching field.
 */
namespace PriraTor.Connectors.PrimeEcosystem.UI.Search;

public static class SearchOperators
{
    public static readonly SearchOperator BetweenOperator = new() { Id = "between", DisplayName = "Between" };
    public static readonly SearchOperator EqualsOperator = new() { Id = "eq", DisplayName = "Equals" };
    public static readonly SearchOperator GreaterThanOperator = new() { Id = "gt", DisplayName = "Greater Than" };
    public static readonly SearchOperator GreaterThanOrEqualsOperator = new() { Id = "gte", DisplayName = "Greater Than or Equals" };
    public static readonly SearchOperator InOperator = new() { Id = "in", DisplayName = "In" };
    public static readonly SearchOperator LikeOperator = new() { Id = "like", DisplayName = "Like" };
    public static readonly SearchOperator LessThanOperator = new() { Id = "lt", DisplayName = "Less Than" };
    public static readonly SearchOperator LessThanOrEqualsOperator = new() { Id = "lte", DisplayName = "Less Than or Equals" };
    public static readonly SearchOperator NotEqualsOperator = new() { Id = "neq", DisplayName = "Not Equals" };
    public static readonly SearchOperator NotInOperator = new() { Id = "nin", DisplayName = "Not In" };

    /// <summary>
    /// Static initializers run in the order they are written, so the arrays must stay below the
    /// operator fields; moving them above would fill them with nulls.
    /// </summary>
    public static readonly SearchOperator[] StringOperators =
    {
        EqualsOperator,
        LikeOperator,
        NotEqualsOperator
    };

    /// <summary>
    /// Adds the four ordering comparisons to the string set's Equals and Not Equals. Between, In
    /// and Not In appear in neither array.
    /// </summary>
    public static readonly SearchOperator[] NumberOperators =
    {
        EqualsOperator,
        GreaterThanOperator,
        GreaterThanOrEqualsOperator,
        LessThanOperator,
        LessThanOrEqualsOperator,
        NotEqualsOperator
    };
}
