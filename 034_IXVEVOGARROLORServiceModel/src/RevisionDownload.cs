/*
 * Defines the GET request that downloads a revision's file. It is routed by Id and DownloadType,
 * and IReturnVoid means it has no typed response body.
 */
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [Route("/Revision/{Id}/File/{DownloadType}", "GET")]
    public class RevisionDownload : IServiceRequest, IReturnVoid
    {
        /// <summary>
        /// The constructor sets a default, so a request built in code without a DownloadType asks
        /// for Document.
        /// </summary>
        public RevisionDownload()
        {
            DownloadType = DownloadType.Document;
        }
        /// <summary>
        /// Carries no DataMember, so it is left out of the data contract.
        /// </summary>
        public BaseObjectTypes TrimType { get; set; }
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET", Description = "The Uri or Record Number of the Record.")]
        [DataMember()]
        public string Id { get; set; }
        [ApiMember(Name = nameof(DownloadType), ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET", Description = "Download as an Electronic Document, HTML page or Zip file containing HTML and images.")]
        [ApiAllowableValues(nameof(DownloadType), typeof(DownloadType))]
        [DataMember()]
        public DownloadType DownloadType { get; set; }
        /// <summary>
        /// ResourceId and Path are not in the route template, so ServiceStack binds them from the
        /// query string instead.
        /// </summary>
        [ApiMember(Name = nameof(ResourceId), ParameterType = "path", DataType = "string", IsRequired = false, Verb = "GET", Description = "Used to load an image within an HTML rendition of an Electronic Document.")]
        [DataMember]
        public string ResourceId { get; set; }
        [ApiMember(Name = nameof(Path), ParameterType = "path", DataType = "string", IsRequired = false, Verb = "GET", Description = "Some Document HTML renditions require a path as well as a resource ID to find images.")]
        [DataMember]
        public string Path { get; set; }
    }
}
