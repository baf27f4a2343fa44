/*
 * Parameterless void request. TrimType is not set here, so it keeps whatever the base class or the
 * request supplies.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Resets this object to the current state on the database, will revert any changes that might have been made. Only required if you are not using BOBnotifications, or need to guarantee a really up-to-date version of the object state.")]
    [DataContract]
    public class Refresh : BaseMainObjectMethod, IReturnVoid
    {
    }
}
