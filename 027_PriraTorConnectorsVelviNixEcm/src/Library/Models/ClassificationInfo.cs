using System.Xml.Serialization;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides meta-data relating to a document category.
    /// </summary>
    public struct ClassificationInfo
    {
        /// <summary>
        /// The category name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The category abbreviation
        /// </summary>
        public string Abbrev { get; set; }

        /// <summary>
        /// The category ID
        /// </summary>
        public int ClassID { get; set; }

    }
}
