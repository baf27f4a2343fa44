namespace PriraTor.Connectors.VelviNix.Ecm.Library.Models
{
    /// <summary>
    /// Provides a note stored against a document
    /// </summary>
    public class DocumentNote
    {
        /// <summary>
        /// The title of the note to display
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The note content
        /// </summary>
        public string Text { get; set; }
    }
}
