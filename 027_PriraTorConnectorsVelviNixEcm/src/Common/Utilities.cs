/*
 * Helpers for the text forms that carry objects and index entries: a description joined to an id
 * by the "-obj$ID" delimiter, and lists of such entries joined by " || ". The builders and parsers
 * here must share that delimiter, so that a reference built by BuildObjectReference can be read
 * back by GetIdFromObjectReference. The class also reads the plugin's product version and expands
 * current-user placeholders.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;

namespace PriraTor.Connectors.VelviNix.Ecm.Common;

internal class Utilities
{
    private const string OBJECT_ID_DELIMITER = "-obj$ID";
    private const string DOCUMENT_INDEXES_DELIMITER = " || ";
    
    internal static string[] SplitDocumentIndexesString(string value)
    {
        // Split incoming string converted from index layer field. Each segment will be similar to
        //      Document Type[2]-obj$ID[2467322]
        //      Document Classification[3]-obj$ID[326213]
        string[] indexStrings = null;
        // Blank or null input returns null rather than an empty array, and empty segments between
        // delimiters are dropped.
        if (!string.IsNullOrWhiteSpace(value))
        {
            indexStrings = value.Split(new string[] { DOCUMENT_INDEXES_DELIMITER },
                StringSplitOptions.RemoveEmptyEntries);
        }

        return indexStrings;
    }
    
    private static string CleanseCreateTaskValue(string value)
    {
        // Remove semi-colons and equals signs from the value, as they prevent the value from
        // being parsed properly.
        if (!string.IsNullOrEmpty(value))
        {
            value = value.Replace(";", "");
            value = value.Replace("=", "");
        }

        return value;
    }

    internal static string GetPluginFileVersion()
    {
        // This is the product version of the file the executing assembly was loaded from.
        return FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion;
    }

    internal static string BuildObjectReference(string description, long object_id)
    {
        // For example, ("Invoices", 42) gives "Invoices -obj$ID 42". The spaces around the
        // delimiter are trimmed off again when parsing.
        return $"{description} {OBJECT_ID_DELIMITER} {object_id}";
    }

    internal static long GetIdFromObjectReference(string object_reference)
    {
        if (!string.IsNullOrEmpty(object_reference))
        {
            var parts = object_reference.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
            // With the delimiter present, the id is the trimmed right-hand part, so "Invoices
            // -obj$ID 42" gives 42. Without it the whole string must be a number, so "42" gives
            // 42. Non-numeric text throws FormatException.
            return long.Parse(parts.Length == 2 ? parts[1].Trim() : parts[0].Trim());
        }

        // A null or empty reference gives 0.
        return 0;
    }
    
    internal static long? GetIdFromObjectReferenceOrNull(string object_reference)
    {
        // Parses the same way as GetIdFromObjectReference, but null or empty input gives null
        // instead of 0.
        if (!string.IsNullOrEmpty(object_reference))
        {
            var parts = object_reference.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
            return long.Parse(parts.Length == 2 ? parts[1].Trim() : parts[0].Trim());
        }

        return null;
    }
    
    internal static string BuildDocumentIndexString(string description, string id)
    {
        return $"{description} {OBJECT_ID_DELIMITER} {id}";
    }

    internal static string GetIdFromDocumentIndexString(string document_index_string)
    {
        var objectId = "";
        if (!string.IsNullOrEmpty(document_index_string))
        {
            var parts = document_index_string.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
            // Takes the last delimited part, so text without the delimiter is returned whole,
            // trimmed.
            objectId = parts.Length == 0 ? "" : parts[parts.GetUpperBound(0)].Trim();
        }

        return objectId;
    }

    internal static string GetDescriptionFromDocumentIndexString(string document_index_string)
    {
        var description = "";
        if (!string.IsNullOrEmpty(document_index_string))
        {
            var parts = document_index_string.Split(new string[] { OBJECT_ID_DELIMITER }, StringSplitOptions.None);
            // A description is returned only when the string holds exactly one delimiter;
            // otherwise the result is empty.
            description = parts.Length == 2 ? parts[0].Trim() : "";
        }

        return description;
    }

    internal static string ReplacePlaceholders(string input_string, MemberInfo current_user)
    {
        var outputString = input_string ?? "";
        // Placeholders are matched ignoring case, and current_user is dereferenced only when a
        // placeholder is present. <<ECMUSER>> becomes the object reference form, for example "Name
        // -obj$ID 7". It cannot match inside <<ECMUSERNAME>> or <<ECMUSERID>>, so the three
        // replacements do not interfere.
        if (Regex.IsMatch(outputString, "<<ECMUSER>>", RegexOptions.IgnoreCase))
        {
            var userDisplay = BuildObjectReference(current_user.MemberName, current_user.MemberID);
            outputString = Regex.Replace(outputString, "<<ECMUSER>>", userDisplay, RegexOptions.IgnoreCase);
        }

        if (Regex.IsMatch(outputString, "<<ECMUSERNAME>>", RegexOptions.IgnoreCase))
        {
            outputString = Regex.Replace(outputString, "<<ECMUSERNAME>>", current_user.MemberName, RegexOptions.IgnoreCase);
        }

        if (Regex.IsMatch(outputString, "<<ECMUSERID>>", RegexOptions.IgnoreCase))
        {
            outputString = Regex.Replace(outputString, "<<ECMUSERID>>", current_user.MemberID.ToString(), RegexOptions.IgnoreCase);
        }

        return outputString;
    }
}
