/*
 * True only for a non-null string holding at least one character.
 */
namespace PriraTor.WebApps.Util;

public static class StringExtensions
{
    public static bool IsNotNullOrEmpty(this string value) => !string.IsNullOrEmpty(value);
}
