/*
 * Reads one SharePoint field schema element into a column description: its names, flags, length
 * and default, plus the upload data type the column maps to, or null when uploads can't set it.
 * Missing attributes fall back to false, zero or the internal name.
 */
using System.Xml.Linq;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// A column read from its SharePoint field schema (&lt;Field Name=... Type=... /&gt;).
    /// </summary>
    public class SpColumn
    {
        public SpColumn(XElement schema, ILogger logger)
        {
            Name = (string)schema.Attribute("Name");
            // A field without DisplayName shows its internal Name.
            DisplayName = (string)schema.Attribute("DisplayName") ?? Name;
            SharePointType = (string)schema.Attribute("Type");
            // Only the text TRUE, in any case, counts; a missing attribute or "FALSE" gives false.
            IsHidden = string.Equals((string)schema.Attribute("Hidden"), "TRUE", StringComparison.OrdinalIgnoreCase);
            Required = string.Equals((string)schema.Attribute("Required"), "TRUE", StringComparison.OrdinalIgnoreCase);
            // A missing MaxLength gives 0; a value that isn't an integer makes the cast throw.
            MaxLength = (int?)schema.Attribute("MaxLength") ?? 0;
            // A present but empty Default element gives true here with an empty DefaultValue.
            HasDefaultValue = schema.Element("Default") != null;
            DefaultValue = schema.Element("Default")?.Value;
            // Type "DateTime" with Format "DateOnly" gives "Date", without it "Date & Time", so
            // the when arm must stay above the plain one; taxonomy types pass through unchanged
            // and any other type gives null.
            PluginType = SharePointType switch
            {
                "Text" or "Note" or "Choice" => "Text",
                "Number" or "Currency" or "Integer" => "Number",
                "Boolean" => "Yes/No",
                "DateTime" when (string)schema.Attribute("Format") == "DateOnly" => "Date",
                "DateTime" => "Date & Time",
                "TaxonomyFieldType" or "TaxonomyFieldTypeMulti" => SharePointType,
                _ => null,
            };
            logger.LogDebug("Column '{Name}' of type '{Type}' is '{PluginType}'", Name, SharePointType, PluginType);
        }

        public string Name { get; }
        public string DisplayName { get; }
        public string SharePointType { get; }
        public bool IsHidden { get; }
        public bool Required { get; }
        public int MaxLength { get; }
        public bool HasDefaultValue { get; }
        public string DefaultValue { get; }

        /// <summary>
        /// The upload field data type (one of SpHelper.AllDataTypes), or null for a column type uploads don't set.
        /// </summary>
        public string PluginType { get; }

        public bool IsUnsupportedType => PluginType is null;
    }
}
