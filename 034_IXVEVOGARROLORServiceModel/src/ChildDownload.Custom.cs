/*
 * GET request that names a child object, such as a rendition or linked document, by its owner's Id
 * and its own numeric Uri, both taken from the path. Routes exist for Record and Location owners,
 * with the child type as a path segment. IReturnVoid declares no response DTO.
 */
using ServiceStack;
using System.Runtime.Serialization;
using System.Web;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/Record/{Id*}/Children/{TrimChildType}/{ChildUri}", "GET")]
    [Route("/Location/{Id*}/Children/{TrimChildType}/{ChildUri}", "GET")]
    [Route("/Location/{Id*}/Children/{TrimChildType}/{ChildUri}", "GET")]
    [DataContract]
    public class ChildDownload : BaseMethod, IMainObjectActionRequest, IReturnVoid
    {
        /// <summary>
        /// No route placeholder binds TrimType and it is outside the data contract.
        /// </summary>
        public BaseObjectTypes TrimType { get; set; }

        [DataMember]
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(TrimChildType), Verb = "GET", ParameterType = "path", Description =
            "The type of Child object.")]
        [ApiAllowableValues(nameof(TrimChildType), "RecordRendition", "RecordLinkedDocument", "LocationEAddress", "RecordSapComponent")]
        public BaseObjectTypes TrimChildType { get; set; }

        [DataMember]
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(Id), Verb = "GET", ParameterType = "path", Description =
            "The Uri or unique name of the object.")]
        public string Id { get; set; }

        /// <summary>
        /// This is a long, so the path segment must be a whole number.
        /// </summary>
        [DataMember]
        [ApiMember(DataType = "integer", IsRequired = true, Name = nameof(ChildUri), Verb = "GET", ParameterType = "path", Description =
            "The Uri of the Child object.")]
        public long ChildUri { get; set; }
    }
}
