/*
 * GET request for the HTML rendering of a record's rendition child, named by the record Id and the
 * child's Uri. The second route adds a ResourceId segment, so the same request type serves both
 * the rendition and resources referenced inside it. Path and HighlightText are optional query
 * refinements. DownloadType chooses between an electronic document, an HTML page or a zip of HTML
 * with images.
 */
using ServiceStack;
using System.Runtime.Serialization;
using System.Web;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/Record/{Id*}/ChildHtml/{TrimChildType}/{ChildUri}", "GET")]
    [Route("/Record/{Id*}/ChildHtml/{TrimChildType}/{ChildUri}/Resource/{ResourceId}", "GET")]
    [DataContract]
    public class ChildHtml : BaseMethod, IMainObjectActionRequest, IReturnVoid
    {
        /// <summary>
        /// No route placeholder binds TrimType and it is outside the data contract, so it is not
        /// filled from the request.
        /// </summary>
        public BaseObjectTypes TrimType { get; set; }

        [DataMember]
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(TrimChildType), Verb = "GET", ParameterType = "path", Description =
            "The type of Child object.")]
        [ApiAllowableValues(nameof(TrimChildType), "RecordRendition")]
        public BaseObjectTypes TrimChildType { get; set; }

        [DataMember]
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(Id), Verb = "GET", ParameterType = "path", Description =
            "The Uri or unique name of the object.")]
        public string Id { get; set; }

        [DataMember]
        [ApiMember(DataType = "integer", IsRequired = true, Name = nameof(ChildUri), Verb = "GET", ParameterType = "path", Description =
            "The Uri of the Child object.")]
        public long ChildUri { get; set; }

        /// <summary>
        /// The API metadata marks this as required, but it is a non-nullable enum, so when omitted
        /// it holds the enum value zero.
        /// </summary>
        [DataMember]
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(DownloadType), ParameterType = "query", Verb = "GET", Description =
            "Download as an Electronic Document, HTML page or Zip file containing HTML and images.")]
        [ApiAllowableValues(nameof(DownloadType), typeof(DownloadType))]
        public DownloadType DownloadType { get; set; }

        /// <summary>
        /// If DownloadType is Html this is used to fetch an image link.
        /// </summary>
        [DataMember]
        [ApiMember(DataType = "string", IsRequired = false, Name = nameof(ResourceId), ParameterType = "query", Verb = "GET", Description =
            "Used to load an image within an HTML rendition of an Electronic Document.")]
        public string ResourceId { get; set; }

        /// <summary>
        /// Sent alongside ResourceId when the resource ID alone does not locate an image.
        /// </summary>
        [DataMember]
        [ApiMember(DataType = "string", IsRequired = false, Name = nameof(Path), ParameterType = "query", Verb = "GET", Description =
            "Some Document HTML renditions require a path as well as a resource ID to find images.")]
        public string Path { get; set; }


        [DataMember]
        [ApiMember(DataType = "string", IsRequired = false, Name = nameof(HighlightText), ParameterType = "query", Verb = "GET", Description =
            "Highlight the text in HTML during content search")]
        public string HighlightText { get; set; }
    }
}
