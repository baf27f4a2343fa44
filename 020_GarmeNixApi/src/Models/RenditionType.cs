using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining the different rendition types, "SYSTEM", "AUTOMATIC" and "MANUAL".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RenditionType
    {
        /// <summary>
        /// The System rendition has been generated in order to allow a document to be checked in or out and this rendition type
        /// will be automatically deleted when the document is checked in again or canceled.
        /// </summary>
        [EnumMember(Value = "SYSTEM")]
        System,

        /// <summary>
        /// Automatic renditions are used when a document version refers to a rendition using the RSID, instead of using the content ID,
        /// to automatically link to a version of the rendition created for that document.
        /// </summary>
        [EnumMember(Value = "AUTOMATIC")]
        Automatic,

        /// <summary>
        /// Manual renditions are renditions added to a document version manually and are not linked to a version of the rendition
        /// created for a document.
        /// </summary>
        [EnumMember(Value = "MANUAL")]
        Manual
    }
}
