/*
 * Turns one raw upload string into the request values for a catalogue field, picking a conversion
 * by the upload field type name. FormatValue splits on "||" when that token is present, and every
 * piece goes through FormatSingleValue, which hands it to the number, object-reference, boolean,
 * currency, date or date-time helper; any other type name passes the text through unchanged. The
 * date helpers log a warning and keep the raw text when they cannot parse it, while the number
 * case lets its parse exception escape. Results are wrapped in an already completed task, so
 * nothing is awaited.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using GarmeNix.Api.Models.Requests;
using GarmeNix.Common;

namespace GarmeNix.Upload;

internal class CatalogueFieldValueFormatter : ICatalogueFieldValueFormatter
{
    private readonly ILogger _logger;

    public CatalogueFieldValueFormatter(ILogger logger)
    {
        _logger = logger;
    }

    public Task<IReadOnlyList<RequestFieldValue>> FormatValue(CatalogueFieldReference catalogueField,
        string inputValue, string uploadFieldType)
    {
        // Any "||" makes this a list: "a || b" gives two values, "a" and "b", each trimmed, and
        // "a||" gives a second, empty value.
        if (inputValue.Contains("||"))
        {
            // List
            IReadOnlyList<RequestFieldValue> list = inputValue
                .Split(new[] { "||" }, StringSplitOptions.None)
                .Select(v => FormatSingleValue(v.Trim(), uploadFieldType))
                .ToArray();
            return Task.FromResult(list);
        }
        else
        {
            // Single Value
            IReadOnlyList<RequestFieldValue> list = new[]
            {
                FormatSingleValue(inputValue, uploadFieldType)
            };
            return Task.FromResult(list);
        }
    }

    private RequestFieldValue FormatSingleValue(string inputValue, string uploadFieldType)
    {
        string newInputValue;
        switch (uploadFieldType)
        {
            case "Number":
                // int.Parse throws on text that is not an integer or is out of range, such as
                // "1.5" or "3000000000". Nothing here catches it, so the exception leaves
                // FormatValue. A value such as "007" comes back as "7".
                var i = int.Parse(inputValue);
                newInputValue = i.ToString();
                break;
            case "Object":
                newInputValue = FormatObjectReferenceValue(inputValue);
                break;
            case "Boolean":
                newInputValue = FormatBooleanString(inputValue);
                break;
            case "Currency":
                // Only the dollar sign is removed: "$1,200.50" becomes "1,200.50", and the group
                // separators stay as they are.
                newInputValue = inputValue.Replace("$", "");
                break;
            case "Date":
                newInputValue = FormatDateValue(inputValue);
                break;
            case "Date/Time":
                newInputValue = FormatDateTimeValue(inputValue);
                break;
            default:
                newInputValue = inputValue;
                break;
        }

        return new RequestFieldValue() { Value = newInputValue };
    }

    private string FormatBooleanString(string booleanString)
    {
        string findMe2 = "";
        // Blank or whitespace-only input yields an empty string rather than "false".
        if (booleanString.Trim() != "")
        {
            // Only the leading character decides, case-insensitively: "yes", "True" and "1" give
            // "true", and "no" or "0" give "false". The match runs on the untrimmed string, so "
            // yes" gives "false".
            findMe2 = System.Text.RegularExpressions.Regex.IsMatch(booleanString, "^(T|Y|1)",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                ? "true"
                : "false";
        }

        _logger.LogDebug("Boolean string = {FormattedValue}", findMe2);
        return findMe2;
    }

    /// <summary>
    ///     Convert a date string into a valid Objective date string
    /// </summary>
    /// <param name="dateString"></param>
    /// <returns></returns>
    private string FormatDateValue(string dateString)
    {
        try
        {
            // The culture-dependent parse is tried first, and the fixed day-first and ISO patterns
            // are only a fallback. An ambiguous day/month text is therefore read in the current
            // culture's order.
            if (!DateTime.TryParse(dateString, out DateTime d))
            {
                // couldn't parse using default current thread - try known formats
                CultureInfo provider = CultureInfo.DefaultThreadCurrentCulture;
                string[] formats =
                {
                    "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "dd-MM-yyyy",
                    "dd-MM-yyyy HH:mm:ss", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss"
                };
                if (!DateTime.TryParseExact(dateString, formats, provider, DateTimeStyles.AssumeLocal, out d))
                {
                    _logger.LogWarning("Unable to parse date value '" + dateString + "' to apply formatting");
                    // Text that cannot be parsed is returned unchanged, so the request carries the
                    // raw value instead of failing.
                    return dateString;
                }
            }

            // The quoted separators keep the output as year-month-day with hyphens in every
            // culture, and any time part is dropped.
            var formattedDate = d.ToString("yyyy'-'MM'-'dd");
            _logger.LogDebug("Date after conversion = {FormattedDate}", formattedDate);
            return formattedDate;
        }
        catch (Exception ex)
        {
            // Any other exception also falls back to the raw input.
            _logger.LogError(ex, ex.ToString());
            return dateString;
        }
    }

    //2016-10-24T14:44:11.039Z
    private string FormatDateTimeValue(string dateString)
    {
        try
        {
            // Parsing works the same way as in FormatDateValue; only the output format differs.
            if (!DateTime.TryParse(dateString, out DateTime d))
            {
                // couldn't parse using default current thread - try known formats
                CultureInfo provider = CultureInfo.DefaultThreadCurrentCulture;
                string[] formats =
                {
                    "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "dd-MM-yyyy",
                    "dd-MM-yyyy HH:mm:ss", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss"
                };
                if (!DateTime.TryParseExact(dateString, formats, provider, DateTimeStyles.AssumeLocal, out d))
                {
                    _logger.LogWarning("Unable to parse date value '" + dateString + "' to apply formatting");
                    return dateString;
                }
            }

            // A value without an offset is treated as local time and shifted to UTC before it is
            // written with milliseconds and a trailing Z. A date-only input therefore becomes
            // local midnight expressed in UTC.
            var formattedDate = d.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss.fffZ");
            _logger.LogDebug("Date after conversion = {FormattedDate}", formattedDate);
            return formattedDate;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, ex.ToString());
            return dateString;
        }
    }

    private string FormatObjectReferenceValue(string inputValue)
    {
        // Only strings the helper recognises as delimited object ids are split. The id part
        // becomes the value, and the other part is discarded. Any other text is sent as typed.
        if (ObjectiveHelper.IsObjectIdString(inputValue))
        {
            _logger.LogInformation("Extracting object id from delimited string: {InputValue}", inputValue);
            ObjectiveHelper.SplitObjectIdString(_logger, inputValue, out var _, out var outIdValue);

            return outIdValue;
        }

        return inputValue;
    }
}
