/*
 * Request DTO for POST /SetFavoritesAs, which applies a favourite type to a list of objects, named
 * by Uri, of one object type.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
  [Route("/SetFavoritesAs", "POST")]
  [DataContract]
  public class SetFavoritesAs
  {
    /// <summary>
    /// Optional and non-nullable, so when it is omitted it binds to the enum member with value 0.
    /// </summary>
    [DataMember]
    [ApiAllowableValues("FavoriteType", typeof(FavoriteType))]
    [ApiMember(Name = "FavoriteType", DataType = "string", IsRequired = false, Verb = "POST", Description="")]
    public FavoriteType FavoriteType { get; set; }

    [DataMember]
    [ApiAllowableValues("ForObjectType", typeof(BaseObjectTypes))]
    [ApiMember(Name = "ForObjectType", DataType = "string", IsRequired = true, Verb = "POST", Description = "")]
    public BaseObjectTypes ForObjectType { get; set; }

    /// <summary>
    /// Each entry is an object Uri interpreted as ForObjectType; duplicates are not filtered here.
    /// </summary>
    [DataMember]
    [ApiMember(Name = "ObjectUriList", DataType = "array", IsRequired = true, Verb = "POST", Description = "")]
    public long[] ObjectUriList { get; set; }
  }
}
