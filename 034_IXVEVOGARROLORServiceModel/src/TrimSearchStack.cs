/*
 * An ordered list of ITrimSearchStackItem entries serialized as the collection TrimSearchStack.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "TrimSearchStack")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class TrimSearchStack : List<ITrimSearchStackItem>
    {
    }
}
