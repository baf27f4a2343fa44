/*
 * Maps each AllEnumerations value to its EnumItemList, serialised as an EnumItemDetail collection
 * of same-named items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "EnumItemDetail", ItemName = "EnumItemDetail")]
	[SDKObject]
	public class EnumItemDetailDictionary
        : Dictionary<AllEnumerations, EnumItemList>
	{
	}
}
