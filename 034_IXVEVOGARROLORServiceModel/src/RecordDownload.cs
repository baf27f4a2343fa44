using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Object that holds a record number.
    /// </summary>
    [DataContract()]
    [Route("/Record/{Id}/File/Resource/{Path}/{ResourceId}", Verbs = "GET")]
    [Route("/Record/{Id}/File/{DownloadType}", Verbs = "GET")]
    [Route("/Record/{Id}/File/Resource/{ResourceId}", Verbs = "GET")]
    public class RecordDownload : IServiceRequest, IReturnVoid
    {
        /// <summary>
        /// Makes DownloadType default to Document. The two Resource routes have no {DownloadType}
        /// segment, so requests on those routes keep this value.
        /// </summary>
        public RecordDownload()
        {
            // This is set before binding, so a DownloadType given in the route or query overrides
            // it.
            DownloadType = DownloadType.Document;
        }

        /// <summary>
        /// Has no DataMember, so it is not part of the DataContract. Because it is set outside the
        /// request contract, a caller cannot supply it through serialization.
        /// </summary>
        public BaseObjectTypes TrimType { get; set; }


        /// <summary>
        /// The URI or the record number.
        /// </summary>
        [DataMember]
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET", Description = "The Uri or Record Number of the Record.")]
        public string Id { get; set; }

        /// <summary>
        /// The type of download required.
        /// </summary>
        [DataMember]
        [ApiAllowableValues("DownloadType", typeof(DownloadType))]
        [ApiMember(Name = "DownloadType", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET", Description = "Download as an Electronic Document, HTML page or Zip file containing HTML and images.")]
        public DownloadType DownloadType { get; set; }

        /// <summary>
        /// Used to load an image within an HTML rendition of an Electronic Document.
        /// </summary>
        [DataMember]
        [ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "string", IsRequired = false, Verb = "GET", Description = "Used to load an image within an HTML rendition of an Electronic Document.")]
        public string ResourceId { get; set; }

        /// <summary>
        /// The path for the HTML rendition of the file.
        /// </summary>
        [DataMember]
        [ApiMember(Name = "Path", ParameterType = "path", DataType = "string", IsRequired = false, Verb = "GET", Description = "Some Document HTML renditions require a path as well as a resource ID to find images.")]
        public string Path { get; set; }

        /// <summary>
        /// Suppress last action to give us the ability to suppress the LastActionDate of a record during extract.
        /// </summary>
        [DataMember]
        [ApiMember(Name = "SuppressLastAction", ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "GET", Description = "Indicates that the extract operation should not update the LastActionDate of a record.")]
        public bool SuppressLastAction { get; set; }


        /// <summary>
        /// If this is a VMBX file convert it to EML if this is true.
        /// </summary>
        [DataMember]
        [ApiMember(Name = "VMBXToEML", ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "GET", Description = "If this is a VMBX file convert it to EML.")]
        public bool VMBXToEML { get; set; }

        /// <summary>
        /// Gets or sets text to be highlighted in the document if the document is to return HTML
        /// </summary>
        [DataMember]
        [ApiMember(Name = "HighlightText", ParameterType = "path", DataType = "string", IsRequired = false, Verb = "GET", Description = "Highlights the text which has been provided in the response")]
        public string HighlightText { get; set; }
    }
}
