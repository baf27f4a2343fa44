/*
 * Parameterless record action. The constructor targets Record, and IReturnVoid marks the request
 * as returning no response body.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Delete a record that is currently in the recycle bin")]
    [DataContract]
    public class DeleteFromRecycleBin : BaseMainObjectMethod, IReturnVoid
    {
        public DeleteFromRecycleBin()
        {
        	TrimType = BaseObjectTypes.Record;
        }
        
    }
}
