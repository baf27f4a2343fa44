/*
 * GET or HEAD request at the Base64Rendition route that names a record by Uri or unique name and
 * picks one rendition type. IReturnVoid declares no response DTO.
 */
using ServiceStack;
using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Id has no wildcard here, so it matches only a single path segment.
    /// </summary>
    [Route("/Record/{Id}/Base64Rendition/{TypeOfRendition}", "GET, HEAD")]
    [DataContract]
    public class RenditionBase64Download : BaseMethod, IMainObjectActionRequest, IReturnVoid
    {
        public BaseObjectTypes TrimType { get; set; }

        [DataMember]
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(TypeOfRendition), Verb = "GET", ParameterType = "path", Description =
            "The type of Rendition.")]
        [ApiAllowableValues(nameof(TypeOfRendition), typeof(RenditionType))]
        public RenditionType TypeOfRendition { get; set; }

        [DataMember]
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(Id), ParameterType = "path", Verb = "GET", Description =
            "The Uri or unique name of the Record.")]
        public string Id { get; set; }
    }
}
