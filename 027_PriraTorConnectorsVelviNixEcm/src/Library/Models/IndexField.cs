using System.Diagnostics;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides meta-data relating to a document index field
    /// </summary>
    /// <remarks>
    /// This instance also contains the associated meta-data value
    /// </remarks>
    [DebuggerDisplay("{Caption} [{ShortName}]")]
    public class IndexField
    {
        /// <summary>
        /// The field caption
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// The field short name
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// The field display order
        /// </summary>
        public int DisplayOrder { get; set; }

        /// <summary>
        /// The meta-data associated with this field
        /// </summary>
        public string Value { get; set; }
    }
}
