/*
 * Maps null or empty strings to null and returns any other string unchanged.
 */
namespace PriraTor.Connectors.TalviTra;

internal static class StringExtensions
{
    public static string? NullIfEmpty(this string? input) =>
        string.IsNullOrEmpty(input) ? null : input;
}
