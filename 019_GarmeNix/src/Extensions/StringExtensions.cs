/*
 * Maps null and empty strings to null, returning any other string, even whitespace, unchanged.
 */
using System.Diagnostics.CodeAnalysis;

namespace GarmeNix.Extensions;

internal static class StringExtensions
{
    [SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
    public static string? NullIfEmpty(this string? input)
    {
        return string.IsNullOrEmpty(input) ? null : input;
    }
}
