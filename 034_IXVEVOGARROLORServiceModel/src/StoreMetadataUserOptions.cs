using ServiceStack;
using ServiceStack.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Update UserOptions: StoreMetadataUserOptions
	/// </summary>
	[DataContract]
	[Route("/UserOptions/StoreMetadata", "POST")]
	[ApiAttribute("Update StoreMetadata", BodyParameter=0)]
	public class StoreMetadataUserOptions : IUserOptions, IReturn<UserOptionsResponse>
	{
		
	}
}
