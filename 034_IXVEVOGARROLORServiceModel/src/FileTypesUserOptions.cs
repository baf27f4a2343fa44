/*
 * Defines the request DTO for POST /UserOptions/FileTypes; it declares no fields or properties, so
 * it carries no option values and is answered with UserOptionsResponse.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

#pragma warning disable CS1591, CS1573

namespace IXVEVO.GARROLOR.ServiceModel
{
    [ServiceStack.Route("/UserOptions/FileTypes", Verbs = "POST")]
    [DataContract]
    [Api("Update FileTypes", BodyParameter = GenerateBodyParameter.Always)]
    public class FileTypesUserOptions : IUserOptions , IReturn<UserOptionsResponse>
    {
    }
}
