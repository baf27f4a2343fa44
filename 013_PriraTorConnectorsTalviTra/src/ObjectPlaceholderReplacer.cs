/*
 * Fills {Property} placeholders in a format string with values read from an object. A placeholder
 * may carry a format in trailing parentheses, as in {Amount(0.000)}. The name part is read through
 * InstancePropertyReader, and GetFormattedObjectPropertyValue turns the value into text. Replace
 * returns the filled-in string, while GenerateDictionary returns each placeholder name paired with
 * its formatted value. GetPropertyName and GetUserFormat split a placeholder body with single
 * regexes.
 */
using System.Text.RegularExpressions;
using PriraTor.WebApps.Connectors.Common;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra;

internal static class ObjectPlaceholderReplacer
{
    public static string Replace(
        ILogger logger,
        string? valueFormat,
        object queryObject)
    {
        // A null format counts as empty and yields an empty string. "{}" has no characters between
        // the braces, so it is left as it is.
        return Regex.Replace(
            valueFormat ?? string.Empty,
            @"\{([^\}]+)\}",
            match =>
            {
                // propertyName may have a user format string defined
                // properties can use either . or / between the property names
                // e.g. Result/Data
                // } or
                // e.g. Result.Data
                //
                // e.g. ContactId(0.00)
                //
                // uses a custom format string 0.00 (this will be passed on to the result)
                //
                var propertyName = match.Groups[1].Value;
                var userFormat = string.Empty;

                // Both regexes need the body to end with a ")" after a non-empty format.
                // "Amount(0.000)" splits into "Amount" and "0.000". When they do not match,
                // Regex.Replace returns the input, so a body like "Amount(" stays the property
                // name and also becomes the format.
                if (propertyName.Contains("("))
                {
                    userFormat = Regex.Replace(
                        propertyName,
                        @"^.*?\(([^\)]+)\)$",
                        "$1");

                    propertyName = Regex.Replace(
                        propertyName,
                        @"^(.*?)\([^\)]+\)$",
                        "$1");
                }

                return GetFormattedObjectPropertyValue(
                    logger,
                    queryObject,
                    propertyName,
                    userFormat);
            },
            RegexOptions.IgnoreCase);
    }


    public static Dictionary<string, string>? GenerateDictionary(
        ILogger logger,
        string? valueFormat,
        object queryObject)
    {
        // A null or empty format yields an empty dictionary.
        var match = Regex.Matches(
            valueFormat ?? string.Empty,
            @"\{([^\}]+)\}",
            RegexOptions.IgnoreCase);

        if (match == null)
        {
            return null;
        }

        var result = match.Cast<Match>()
            .Select(match =>
            {
                // propertyName may have a user format string defined
                // properties can use either . or / between the property names
                // e.g. Result/Data
                // } or
                // e.g. Result.Data
                //
                // e.g. ContactId(0.00)
                //
                // uses a custom format string 0.00 (this will be passed on to the result)
                //
                var propertyName = match.Groups[1].Value;
                var userFormat = string.Empty;

                if (propertyName.Contains("("))
                {
                    userFormat = Regex.Replace(
                        propertyName,
                        @"^.*?\(([^\)]+)\)$",
                        "$1");

                    propertyName = Regex.Replace(
                        propertyName,
                        @"^(.*?)\([^\)]+\)$",
                        "$1");
                }

                var value = GetFormattedObjectPropertyValue(
                    logger,
                    queryObject,
                    propertyName,
                    userFormat);

                return (propertyName, value);
            })
            .ToDictionary(
                x => x.propertyName,
                x => x.value);

        return result;
    }

    public static string GetPropertyName(string propertyName)
    {
        // Takes everything before the first "(", so "Amount(0.00)" gives "Amount". A body that
        // starts with "(" gives an empty string.
        var match = Regex.Match(propertyName, @"^[^\(]+");
        return match.Value;
    }

    public static string GetUserFormat(string propertyName)
    {
        // Returns the text inside the final parentheses only when the body ends with ")", so
        // "Amount(0.00)" gives "0.00". Any other body gives an empty string.
        var match = Regex.Match(propertyName, @"(?<=\()[^\)]+(?=\)$)");
        return match.Value;
    }

    public static string? GetFormattedObjectPropertyValue(
        ILogger logger,
        object inputObject,
        string propertyName,
        string userFormat)
    {
        object? value = null;

        try
        {
            // Nested properties are separated by "/" in the path, the only separator passed to the
            // reader.
            value = new InstancePropertyReader(propertyName, new[] { '/' }).ReadValue(inputObject);

            if (value != null)
            {
                if (value is decimal decimalValue)
                {
                    // A decimal or double without a format is given two decimals, so 12.5 becomes
                    // "12.50". Formatting uses the current culture. All other types fall through
                    // to their own ToString.
                    if (string.IsNullOrEmpty(userFormat))
                    {
                        userFormat = "0.00";
                    }

                    value = decimalValue.ToString(userFormat);
                }
                else if (value is double doubleValue)
                {
                    if (string.IsNullOrEmpty(userFormat))
                    {
                        userFormat = "0.00";
                    }

                    value = doubleValue.ToString(userFormat);
                }
            }
        }
        catch (Exception ex)
        {
            // Errors from reading or formatting are logged as warnings and not rethrown. A failed
            // read returns null, and a failed format returns the unformatted value's ToString.
            logger.LogWarning(ex, ex.ToString());
        }

        return value == null ? null : value.ToString();
    }
}
