#pragma warning disable CS0108

#region << Using >>
using System.Runtime.Serialization;
using ServiceStack;
#endregion

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region << PrintMergeConfigUserOptions >>
    /// <summary>
    /// Represents a <see cref="PrintMergeConfigUserOptions"/> DataContract.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/PrintMergeConfig", "POST")]
    [ApiAttribute("Update PrintMergeConfig", BodyParameter = 0)]
    public class PrintMergeConfigUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
    }
    #endregion
}
