/*
 * Detects and fills in the document id and document set id placeholders inside free text, so that
 * configured values can point at a document once its ids are known.
 */
using System.Text.RegularExpressions;

namespace PriraTor.Connectors.VelviNix.Ecm.Common;

public static class DocumentIdPlaceholderReplacer
{
    private const string DOCUMENT_ID_PLACEHOLDER = "<<ECM:DOCID>>";
    private const string DOCUMENT_SET_ID_PLACEHOLDER = "<<ECM:DOCSETID>>";

    public static bool ContainsPlaceholder(string input_value)
    {
        // The search ignores case, and a null input counts as having no placeholder.
        return input_value != null && (input_value.IndexOf(DOCUMENT_ID_PLACEHOLDER, StringComparison.CurrentCultureIgnoreCase) > -1 ||
                                       input_value.IndexOf(DOCUMENT_SET_ID_PLACEHOLDER, StringComparison.CurrentCultureIgnoreCase) > -1);
    }

    public static string ReplacePlaceholders(string document_id, string document_set_id, string intput_value)
    {
        // Null or empty input is returned unchanged. For example, "Ref <<ECM:DOCID>>" with a
        // document id of "12" becomes "Ref 12".
        if (!string.IsNullOrEmpty(intput_value))
        {
            intput_value = Regex.Replace(intput_value, Regex.Escape(DOCUMENT_ID_PLACEHOLDER), document_id);
            intput_value = Regex.Replace(intput_value, Regex.Escape(DOCUMENT_SET_ID_PLACEHOLDER), document_set_id);
        }

        return intput_value;
    }
}
