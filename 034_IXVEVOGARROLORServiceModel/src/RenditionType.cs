namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Public API which describes the different types of renditions.
    /// </summary>
    public enum RenditionType
    {
        Dsignature,          /*!< Signature Block */
        Ocr,                 /*!< OCR Data */
        Annotation,          /*!< Annotations */
        Mif,                 /*!< Material In Focus data  */
        Multimedia,          /*!< Multimedia data */
        NativeMail,          /*!< Native email format */
        Other1,              /*!< Other format type 1 */
        Other2,              /*!< Other format type 2 */
        Other3,              /*!< Other format type 3 */
        Other4,              /*!< Other format type 4 */
        Other5,              /*!< Other format type 5 */
        Other6,              /*!< Other format type 6 */
        Redaction,           /*!< Redaction data */
        Longevity,           /*!< Longevity data */
        Redactable,          /*!< Redactable data */
        SinglePageView,      /*!< SinglePage view data */
        HtmlRepresentation,  /*!< HTML Representation View */
        Thumbnail,           /*!< Thumbnail for record */
        SignedCopy,           /*!< Digitally Signed current version our Electronic Document*/

        // Marker for indicating internal type of rendition (ie not in API enum tm_prxcell_type)
        Original,            /*!< Represents access to the original parts of an electronic document (still in stage 1 or 2)*/
        Source               /*!< Internal type which identifies data relating to the file source. */
    }
}
