namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides a document or compound container link reference
    /// </summary>
    public class DocumentLink
    {
        /// <summary>
        /// Specifies a document ID that a file is just to be tied to (used for Documents Out)
        /// </summary>
        public int? DocumentId { get; set; }

        /// <summary>
        /// The compound document ID that the file is to be added to (in which case the file becomes a child of the compound)
        /// </summary>
        public int? DocumentSetId { get; set; }
    }
}
