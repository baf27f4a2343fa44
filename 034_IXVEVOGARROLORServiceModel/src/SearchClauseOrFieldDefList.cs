/*
 * A list of SearchClauseOrFieldDef items serialized as the collection SearchClauseOrFieldDefList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "SearchClauseOrFieldDefList")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class SearchClauseOrFieldDefList : List<SearchClauseOrFieldDef>
    {
    }
}
