/*
 * Request DTO for GET /Polling; it carries the object type, a query string and an optional trigger
 * state, and inherits every shared search option from BaseTrimMainObjectSearch.
 */
using IXVEVO.GARROLOR.ServiceModel;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
  [Route("/Polling", "GET")]
  public class PollingSearch : BaseTrimMainObjectSearch, ITrimQuerySearch
  {
    [ApiMember(Name = "TrimType", DataType = "string", IsRequired = true)]
    [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
    public BaseObjectTypes TrimType { get; set; }

    [ApiMember(Name = "q", DataType = "string", IsRequired = true,
      Description = "Enter a search query, e.g. 'all' to get all objects.")]
    public virtual string q { get; set; }

    /// <summary>
    /// Optional, unlike TrimType and q; it has an empty API description, so its allowed values are
    /// not listed.
    /// </summary>
    [ApiMember(Name = "triggerState", DataType = "string", IsRequired = false, Description = "")]
    public virtual string TriggerState { get; set; }
  }
}
