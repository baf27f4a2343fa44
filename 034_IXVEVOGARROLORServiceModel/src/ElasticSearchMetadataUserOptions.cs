/*
 * Empty ServiceStack request DTO for POST /UserOptions/ElasticSearchMetadata; it declares no
 * members, so it carries no option values and is answered with UserOptionsResponse.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    [ServiceStack.Route("/UserOptions/ElasticSearchMetadata", Verbs = "POST")]
    [DataContract]
    [Api("Update ElasticSearchMetadata", BodyParameter = GenerateBodyParameter.Always)]
    public class ElasticSearchMetadataUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
    }
}
