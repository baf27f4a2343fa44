using System;
using System.Runtime;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// Gets the linear search that would be returned for the TrimMainObject using the same stack.
  /// </summary>
  [Route("/SearchStackToLinear/{TrimType}", "POST")]
  [Api(Description = "Convert a search stack to a linear string search.")]
  public class SearchStackToLinear : IReturn<String>
  {
    /// <summary>
    /// Sent in the POST body, while TrimType comes from the path.
    /// </summary>
    [ApiMember(Name = "stack", DataType = "object", IsRequired = true, Verb = "POST")]
    public TrimSearchStack SearchStack { get; set; }

    /// <summary>
    /// Chooses the object type whose search grammar turns the stack into a linear string.
    /// </summary>
    [ApiMember(Name = "TrimType", DataType = "string", IsRequired = true, Verb = "POST", ParameterType = "path")]
    [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
    public BaseObjectTypes TrimType { get; set; }
  }
}
