/*
 * Names six upload field types as string constants and exposes them both as one combined array and
 * as single-item arrays per type, so each can be passed where an array of types is expected.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

/// <summary>
/// Contains constant values for all available upload field types.
/// </summary>
internal static class UploadFieldTypes
{
    public const string Boolean = "Boolean";

    public const string Currency = "Currency";
    public const string Decimal = "Decimal";
    public const string String = "String";
    public const string Date = "Date";
    public const string Integer = "Integer";

    /// <summary>
    /// These arrays are static readonly, so the references are fixed, but their elements can still
    /// be written and any change is seen by every user.
    /// </summary>
    public static readonly string[] AllFieldTypes = new[] { String, Boolean, Currency, Date, Decimal, Integer };
    public static readonly string[] BooleanFieldTypes = new[] { Boolean };
    public static readonly string[] CurrencyFieldTypes = new[] { Currency };
    public static readonly string[] DateFieldTypes = new[] { Date };
    public static readonly string[] DecimalFieldTypes = new[] { Decimal };
    public static readonly string[] IntegerFieldTypes = new[] { Integer };
    public static readonly string[] StringFieldTypes = new[] { String };
}
