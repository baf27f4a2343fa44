/*
 * Groups SearchClauseOrFieldDefList entries by BaseObjectTypes, serialised as a Clauses collection
 * with Clause items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "Clauses", ItemName = "Clause")]
	[SDKObject]
	public class ClausesDictionary
        : Dictionary<BaseObjectTypes, SearchClauseOrFieldDefList>
	{
	}
}
