/*
 * Maps each DisposalType to a BooleanWithReason, so every entry pairs a yes/no value with an
 * optional explanation.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "DisposalTypes", ItemName = "DisposalType")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class DisposalTypesDictionary : Dictionary<DisposalType, BooleanWithReason>
    {
    }
}
