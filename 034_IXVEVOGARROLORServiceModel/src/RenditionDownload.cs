/*
 * Request DTO that fetches a Record rendition over GET or HEAD, returning no response DTO. The
 * first route addresses a rendition of the Record itself. The second addresses a rendition under a
 * child object, and its wildcard {Id*} lets Id hold slashes.
 */
using System;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// A Service to download a copy of the Rendition.
  /// </summary>
  [DataContract]   
  [Route("/Record/{Id}/Rendition/{TypeOfRendition}", Verbs = "GET, HEAD")]
  [Route("/Record/{Id*}/Children/{TrimChildType}/{ChildUri}/Rendition/{TypeOfRendition}", Verbs = "GET, HEAD")]
  public class RenditionDownload : BaseMethod, IMainObjectActionRequest, IReturnVoid
  {
    /// <summary>
    /// Has no DataMember, so it is outside the DataContract member set.
    /// </summary>
    public BaseObjectTypes TrimType { get; set; }

    [DataMember]
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET",
      Description = "The Uri or unique name of the Record.")]
    public string Id { get; set; }

    /// <summary>
    /// Although typed as the full BaseObjectTypes enum, the documented choices are limited to four
    /// child types; it is only filled by the child route.
    /// </summary>
    [DataMember]
    [ApiMember(Name = "TrimChildType", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET",
      Description = "The type of Child object.")]
    [ApiAllowableValues("TrimChildType", new[] { "RecordRendition", "RecordLinkedDocument", "LocationEAddress","RecordSapComponent" })]
    public BaseObjectTypes TrimChildType { get; set; }
    
    /// <summary>
    /// Only the child route supplies this; on the plain rendition route it stays 0.
    /// </summary>
    [DataMember]
    [ApiMember(Name = "ChildUri", ParameterType = "path", DataType = "integer", IsRequired = true, Verb = "GET",
      Description = "The Uri of the Child object.")]
    public long ChildUri { get; set; }

    /// <summary>
    /// Present on both routes and always the last path segment.
    /// </summary>
    [DataMember]
    [ApiMember(Name = "TypeOfRendition", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET",
      Description = "The type of Rendition.")]
    [ApiAllowableValues("TypeOfRendition", typeof(RenditionType))]
    public RenditionType TypeOfRendition { get; set; }
  }
}
