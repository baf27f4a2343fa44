using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PriraTor.WebApps.Connectors.Common;

namespace PriraTor.Connectors.SharePointOnline.Actions.Upload;

/// <summary>
/// One parsed entry of a multi-value field; Keys holds the remaining path segments, consumed from
/// the front as each model level handles them.
/// </summary>
internal class FieldValue
{
    public string FieldName { get; set; } = default!;
    public Queue<string> Keys { get; set; } = default!;
    public object Value { get; set; } = default!;
    public string RawValue { get; set; } = default!;
}

public class FieldValueUtility
{
    /// <summary>
    /// Parses a key to extract a number from a tag representing a multiple object field.
    /// <para>
    /// i.e. "Workflow[1]" = 1.
    /// </para>
    /// </summary>
    public static int NumberFromKey(string key)
    {
        // Only the first bracketed number counts: "Workflow[3]/Parameter[7]" gives 3. With no
        // brackets the match is empty and the result is 0.
        var numberKey = Regex.Match(key, @"\[\d+\]").Value.Trim(['[', ']']);
        return StringConverter.ForceConvertToInteger(numberKey, forcedDefaultValue: 0);
    }

    /// <summary>
    /// Parses a key to extract the text from the start of the field name.
    /// <para>
    /// i.e. "WorkFlow[1]/Name" = "WorkFlow".
    /// </para>
    /// </summary>
    public static string NameFromKey(string key)
    {
        // Letters and spaces only, so "Initiation Parameter[2]" gives "Initiation Parameter"; a
        // key starting with a digit or bracket gives an empty string.
        return Regex.Match(key, @"^[A-Z ]+", RegexOptions.IgnoreCase).Value;
    }
}
