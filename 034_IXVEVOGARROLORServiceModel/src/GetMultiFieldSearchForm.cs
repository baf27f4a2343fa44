/*
 * Request DTO for GET /UserOptions/MultiFieldSearchForm, which a typed ServiceStack client answers
 * with a MultiFieldSearchFormUserOptions; the caller picks the object type whose search form is
 * wanted.
 */
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
  [Route("/UserOptions/MultiFieldSearchForm", "GET")]
  [Api(Description = "Fetch the various options set by the user in the Content Manager client.")]

  public class GetMultiFieldSearchForm : ISDKObjectRequest, IReturn<MultiFieldSearchFormUserOptions>
  {
    [ApiMember(Name = "ForObjectType", DataType = "string", IsRequired = true, Verb = "GET", ParameterType = "query",
      Description = "Search form for this object type.")]
    [ApiAllowableValues("ForObjectType", typeof(BaseObjectTypes))]
    public BaseObjectTypes ForObjectType { get; set; }

    /// <summary>
    /// Hidden from IDE completion but still public, so it can be bound and serialized like any
    /// other property.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public UserOptionSetIds UserOptionSet { get; set; }
  }
}
