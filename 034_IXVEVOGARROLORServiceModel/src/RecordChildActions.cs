/*
 * A list of RecordChildAction serialized under the collection name RecordChildActions;
 * ProcedureItems uses this type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "RecordChildActions")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class RecordChildActions : List<RecordChildAction>
    {
    }
}
