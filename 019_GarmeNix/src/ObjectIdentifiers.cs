/*
 * Regex checks for identifiers made of optional lowercase letters, one or two uppercase letters
 * and 1 to 30 digits, with a catalogue form requiring a leading 'c'.
 */
using System.Text.RegularExpressions;

namespace GarmeNix;

public static class ObjectIdentifiers
{
    public static bool IsAny(string input)
    {
        return Regex.IsMatch(input, @"^[a-z]*[A-Z]{1,2}\d{1,30}$");
    }

    public static bool StartsWithAny(string input)
    {
        // No end anchor, so any text may follow the digits.
        return Regex.IsMatch(input, @"^[a-z]*[A-Z]{1,2}\d{1,30}");
    }

    public static bool IsCatalogue(string input)
    {
        return Regex.IsMatch(input, @"^c[A-Z]{1,2}\d{1,30}$");
    }
}
