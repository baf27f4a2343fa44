/*
 * Maps null or empty strings to null and returns any other string unchanged.
 */
namespace PriraTor.Connectors.Xero.Library.Extensions
{
    internal static class StringExtensions
    {
        public static string NullIfEmpty(this string s)
        {
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
