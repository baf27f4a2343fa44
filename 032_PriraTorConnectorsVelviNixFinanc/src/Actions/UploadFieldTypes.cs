/*
 * Names the field types offered for upload fields and converts a field's text into a value of its
 * selected type. ParseFieldValue chooses a parser from SelectedType. Dates and times come back as
 * zero-padded strings, decimals and integers as numbers, and strings unchanged; any other type
 * throws NotSupportedException. Every failed conversion throws, and in SendInvoiceData that turns
 * into a failed upload.
 */
using System.Globalization;

using PriraTor.WebApps.Connectors.Sdk.Actions.Upload;


namespace PriraTor.Connectors.VelviNix.Financials.Actions;


/// <summary>
/// Class to help define Upload fields with allowed Type values
/// </summary>
static class UploadFieldTypes
{
    /// <summary>
    /// ParseFieldValue's switch compares against these strings exactly, so a SelectedType that
    /// differs only in case throws NotSupportedException.
    /// </summary>
    public const string StringFieldType   = "String";
    public const string DateFieldType     = "Date";
    public const string DecimalFieldType  = "Decimal";
    public const string IntegerFieldType  = "Integer";
    public const string TimeFieldType     = "Time";

    // A string-only set
    public static readonly string[] StringOnlyFieldTypes  = new string[] { StringFieldType };

    // A set containing all supported types
    public static readonly string[] AllFieldTypes         = new string[] { StringFieldType, DateFieldType, DecimalFieldType, IntegerFieldType, TimeFieldType };
    public static readonly string[] DateOnlyFieldTypes    = new string[] { DateFieldType };
    public static readonly string[] DecimalOnlyFieldTypes = new string[] { DecimalFieldType };
    public static readonly string[] IntegerOnlyFieldTypes = new string[] { IntegerFieldType };


    /// <summary>
    /// The parsers assume Value is not null; ReadInvoiceLines skips null and empty values before
    /// calling here.
    /// </summary>
    public static object ParseFieldValue(ITargetField field)
    {
        return field.SelectedType switch
        {
            DateFieldType    => ParseDateFieldValue(field),
            DecimalFieldType => ParseDecimalFieldValue(field),
            IntegerFieldType => ParseIntegerFieldValue(field),
            StringFieldType  => field.Value!,
            TimeFieldType    => ParseTimeFieldValue(field),

            _ => throw new NotSupportedException($"Unable to parse to field value. Field type '{field.SelectedType}' is not supported"),
        };
    }


    public static string ParseDateFieldValue(ITargetField field)
    {
        // Day and month may have one or two digits and are padded to two on output. Any
        // time-of-day part makes the parse fail.
        if(!DateTime.TryParseExact(field.Value!, "yyyy'-'M'-'d", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
            throw new Exception($"Unable to convert field value '{field.Value}' to date. Field='{field.Name}'");

        return dt.ToString("yyyy'-'MM'-'dd", CultureInfo.InvariantCulture);
    }


    public static decimal ParseDecimalFieldValue(ITargetField field)
    {
        // Unlike the date and time parsers, this uses the current culture, so whether a comma or a
        // dot is the decimal separator depends on the server's settings.
        if(!decimal.TryParse(field.Value!, out decimal dec))
            throw new Exception($"Unable to convert field value '{field.Value}' to decimal. Field='{field.Name}'");

        return dec;
    }


    public static int ParseIntegerFieldValue(ITargetField field)
    {
        // This also uses the current culture, and it rejects fractional text such as "2.0" and
        // values outside int range.
        if(!int.TryParse(field.Value!, out int int32))
            throw new Exception($"Unable to convert field value '{field.Value}' as integer. Field='{field.Name}'");

        return int32;
    }


    public static string ParseTimeFieldValue(ITargetField field)
    {
        // Seconds are required, and single-digit parts are accepted, so "7:5:9" becomes
        // "07:05:09".
        if(!DateTime.TryParseExact(field.Value!, "H':'m':'s", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out DateTime dt))
            throw new Exception($"Unable to convert field value '{field.Value}' to time. Field='{field.Name}'");

        return dt.ToString("HH':'mm':'ss");
    }
}
