using System.Text.RegularExpressions;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// URL, column-name and data-type helpers shared by the client and the connector.
    /// </summary>
    public static class SpHelper
    {
        /// <summary>
        /// The upload field data types a SharePoint column can take (see SpColumn.PluginType).
        /// </summary>
        public static readonly string[] AllDataTypes = { "Text", "Number", "Yes/No", "Date", "Date & Time", "TaxonomyFieldType", "TaxonomyFieldTypeMulti" };

        private static readonly char[] InvalidDocumentNameChars = "#%&*:<>?\\/{|}~".ToCharArray();

        /// <summary>
        /// Joins two URL parts with one slash between them; a null or empty part is left out.
        /// </summary>
        public static string UrlJoin(string baseUrl, string relativeUrl)
        {
            if (string.IsNullOrEmpty(relativeUrl)) return baseUrl ?? "";
            if (string.IsNullOrEmpty(baseUrl)) return relativeUrl;
            return baseUrl.TrimEnd('/') + "/" + relativeUrl.TrimStart('/');
        }

        /// <summary>
        /// A column's internal name as SharePoint makes it: "Client Name" gives "Client_x0020_Name",
        /// and an internal name stays as it is.
        /// </summary>
        public static string EncodeColumnName(string columnName)
            => Regex.Replace(columnName, "[^A-Za-z0-9_]", m => $"_x{(int)m.Value[0]:x4}_");

        public static bool IsDocumentNameValid(string fileName)
            => !string.IsNullOrWhiteSpace(fileName) && fileName.IndexOfAny(InvalidDocumentNameChars) < 0;
    }
}
