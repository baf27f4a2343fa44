/*
 * Request DTO for GET /ConsignmentApprover/{Id}/Document; the {Id} path segment fills Id, and
 * IReturnVoid tells typed ServiceStack clients to expect no response DTO.
 */
using System;
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
  [DataContract]
  [Route("/ConsignmentApprover/{Id}/Document", "GET")]
  public class ConsignmentApproverDownload : BaseMethod, IMainObjectActionRequest, IReturnVoid
  {
    [DataMember]
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET",
      Description = "The Uri or unique name of the ConsignmentApprover.")]
    public string Id { get; set; }

    /// <summary>
    /// Unlike Id, this has no DataMember, so it is not part of the DataContract member set.
    /// </summary>
    public BaseObjectTypes TrimType { get; set; }
  }
}
