using ServiceStack;
using ServiceStack.DataAnnotations;
using IXVEVO.GARROLOR.ServiceModel;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	/// <summary>
	/// Update UserOptions: TreeBoxUserOptions
	/// </summary>
	[DataContract]
	[Route("/UserOptions/TreeBox", "POST")]
	[ApiAttribute("Update TreeBox", BodyParameter=0)]
	public class TreeBoxUserOptions : IUserOptions, IReturn<UserOptionsResponse>
	{
		
	}
}
