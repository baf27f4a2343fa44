/*
 * Maps each DisposalIssue to a bool flag; keys are unique, so each issue appears at most once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "DisposalIssues", ItemName = "DisposalIssue")]
    [SDKObject]
    public class DisposalIssuesDictionary
        : Dictionary<DisposalIssue, bool>
    {
    }
}
