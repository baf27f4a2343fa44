using System.Globalization;

namespace PriraTor.WebApps.Connectors.Common;

/// <summary>
/// Reads typed values from the strings that settings and upload fields carry. Empty or unreadable
/// text gives null (false for booleans).
/// </summary>
public static class StringConverter
{
    public static bool ConvertToBoolean(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return false;
        }

        value = value.Trim();
        return bool.TryParse(value, out var result)
            ? result
            : value is "1" || value.Equals("yes", StringComparison.OrdinalIgnoreCase) || value.Equals("y", StringComparison.OrdinalIgnoreCase);
    }

    public static int? ConvertToInteger(string value)
        => int.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : null;

    public static int ForceConvertToInteger(string value, int forcedDefaultValue)
        => ConvertToInteger(value) ?? forcedDefaultValue;

    public static decimal? ConvertToDecimal(string value)
        => decimal.TryParse(value?.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var result) ? result : null;

    /// <summary>
    /// Like ConvertToDecimal, but also takes a currency symbol and a sign in brackets.
    /// </summary>
    public static decimal? ConvertToCurrency(string value)
        => decimal.TryParse(value?.Trim().TrimStart('$', '£', '€'), NumberStyles.Currency, CultureInfo.InvariantCulture, out var result) ? result : null;

    public static DateTime? ConvertToDate(string value)
        => DateTime.TryParse(value?.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var result) ? result : null;

    public static Guid? ConvertToGuid(string value)
        => Guid.TryParse(value?.Trim(), out var result) ? result : null;
}
