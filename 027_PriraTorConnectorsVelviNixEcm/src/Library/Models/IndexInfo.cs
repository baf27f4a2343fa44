using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides information relating to a document index
    /// </summary>
    [DebuggerDisplay("{Url}")]
    public class IndexInfo
    {
        /// <summary>
        /// The index URL
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// The index description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The index view type
        /// </summary>
        public string ViewName { get; set; }

        /// <summary>
        /// The depth of index
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// A collection of display fields to use when presenting the index
        /// </summary>
        public List<IndexField> DisplayFields { get; } = new List<IndexField>();
        /// <summary>
        /// A collection of index fields
        /// </summary>
        public List<IndexField> Fields { get; } = new List<IndexField>();
        /// <summary>
        /// An collection of index fields that specifies a sub-index of this index
        /// </summary>
        public List<IndexInfo> SubItems { get; } = new List<IndexInfo>();

        /// <summary>
        /// The <code>DisplayFields</code> collection ordered by the display field order
        /// </summary>
        [XmlIgnore]
        public IEnumerable<IndexField> DisplayFieldsOrdered => DisplayFields.OrderBy(field => field.DisplayOrder).ToList();
        /// <summary>
        /// A concatenated string value of all the <code>DisplayFields</code> metadata
        /// </summary>
        /// <value>
        /// Combined using a hyphen/dash "-"
        /// </value>
        [XmlIgnore]
        public string ConcatenatedDisplayFields => string.Join(" - ", DisplayFieldsOrdered.Select(field => field.Value));

        /// <summary>
        /// Returns the View name based on a full index URL
        /// </summary>
        /// <remarks>
        /// This static method parses the provided index URL and returns the first "path" value. Example: "NAME/INDEX/SUBINDEX" returns "NAME"
        /// </remarks>
        internal static string GetViewNameFromUrl(string url)
        {
            // Returns the text before the first "/". A URL without "/" yields "", not the whole
            // string.
            return (!string.IsNullOrEmpty(url) && url.Contains('/')) ? url.Substring(0, url.IndexOf('/')) : "";
        }

        /// <summary>
        /// Level is the count of "/" characters. For example, "NAME/INDEX/SUBINDEX" gives 2. Null
        /// or empty gives 0.
        /// </summary>
        internal static int GetLevelFromUrl(string url)
        {
            return string.IsNullOrEmpty(url) ? 0 : url.Count(c => c == '/');
        }

        /// <summary>
        /// Compares URLs case-insensitively. Null objects or null URLs are never equal, not even
        /// two nulls.
        /// </summary>
        public static bool Equals(IndexInfo index1, IndexInfo index2)
        {
            return (index1?.Url != null && index2?.Url != null) && string.Compare(index1.Url, index2.Url, ignoreCase: true) == 0;
        }
    }
}
