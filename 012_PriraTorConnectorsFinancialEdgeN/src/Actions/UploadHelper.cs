/*
 * Takes the text before the first " | " separator of a formatted value and returns it as an
 * account number, a project number, or a vendor id parsed to an int.
 */
using System;
using System.Linq;
using PriraTor.Connectors.FinancialEdgeNxt.SkyApi;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

/// <summary>
/// Helper methods for extracting values from formatted lookup values.
/// </summary>
internal static class UploadHelper
{
    /// <summary>
    /// With a count of 2, Split cuts only at the first delimiter: "123 | Acme | X" gives "123", and
    /// input without the delimiter is returned whole.
    /// </summary>
    public static string GetLeftPart(string input, string delimiter) => input.Split(new[] { delimiter }, 2, StringSplitOptions.None).FirstOrDefault();

    public static string ExtractAccountNumber(string formatted_value) => UploadHelper.GetLeftPart(formatted_value, " | ");

    public static string ExtractProjectNumber(string formatted_value) => UploadHelper.GetLeftPart(formatted_value, " | ");

    /// <summary>
    /// int.Parse throws FormatException when the left part is not an integer, e.g. "12a | Acme".
    /// </summary>
    public static int ExtractAndParseVendorId(string formatted_value) => int.Parse(UploadHelper.GetLeftPart( formatted_value, " | "));
}
