#pragma warning disable CS0108

#region << Using >>
using System.Runtime.Serialization;
using ServiceStack;
#endregion

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region << RibbonUserOptions >>
    /// <summary>
    /// Represents a <see cref="RibbonUserOptions"/> DataContract.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/Ribbon", "POST")]
    [ApiAttribute("Update Ribbon", BodyParameter = 0)]
    public class RibbonUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
    }
    #endregion
}
