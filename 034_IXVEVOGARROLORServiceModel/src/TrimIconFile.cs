/*
 * Request DTO for GET /TrimIcon/{IconSize}/{Id*}, which fetches an object's icon at a chosen size
 * and returns no response DTO.
 */
using System;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// A Service to download the icon of the object for display.
  /// </summary>
  [DataContract]   
  [Route("/TrimIcon/{IconSize}/{Id*}", "GET")]
  public class TrimIconFile : BaseMethod, IMainObjectActionRequest, IReturnVoid
  {
    /// <summary>
    /// Taken from the wildcard {Id*} as the last segment, so an Id containing slashes is captured
    /// whole.
    /// </summary>
    [DataMember(Name = "Id")]
    [ApiMember(Name = "id", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET",
      Description = "The Uri or unique name of the object.")]
    public string Id { get; set; }

    /// <summary>
    /// Non-nullable enum bound from the path segment before Id.
    /// </summary>
    [DataMember(Name = "IconSize")]
    [ApiMember(Name = "iconSize", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET",
      Description = "Icon size")]
    [ApiAllowableValues("iconsize", typeof(IconSizes))]
    public IconSizes IconSize { get; set; }
    /// <summary>
    /// Has no DataMember and no route placeholder, so the route never fills it.
    /// </summary>
    public BaseObjectTypes TrimType { get; set; }
  }
}
