/*
 * Maps string keys to AllEnumerations values; ObjectDef holds one as ExtraPurposeEnums, serialised
 * as an AllEnumByKey collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "AllEnumByKey", ItemName = "AllEnumByKey")]
	[SDKObject]
	public class AllEnumByKeyDictionary
        : Dictionary<string, AllEnumerations>
	{
	}
}
