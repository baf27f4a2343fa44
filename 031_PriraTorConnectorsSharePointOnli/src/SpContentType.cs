/*
 * Reads a content type schema into its ID, its name and one SpColumn for each Field child of
 * Fields.
 */
using System.Xml.Linq;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// A content type read from its schema (&lt;ContentType ID=... Name=...&gt;&lt;Fields&gt;...).
    /// </summary>
    public class SpContentType
    {
        public SpContentType(XElement schema, ILogger logger)
        {
            Id = (string)schema.Attribute("ID");
            Name = (string)schema.Attribute("Name");
            // A schema without a Fields element gives an empty array, not null, so callers can
            // loop over Columns without a check.
            Columns = schema.Element("Fields")?.Elements("Field").Select(f => new SpColumn(f, logger)).ToArray() ?? Array.Empty<SpColumn>();
        }

        public string Id { get; }
        public string Name { get; }
        public SpColumn[] Columns { get; }
    }
}
