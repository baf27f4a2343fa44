/*
 * Maps string keys to BaseObjectTypes values; ObjectDef holds one as ExtraPurposeObjectTypes,
 * serialised under the BaseObjectTypeByKey name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "BaseObjectTypeByKey", ItemName = "BaseObjectTypeByKey")]
	[SDKObject]
	public class BaseObjectTypeByKeyDictionary
        : Dictionary<string, BaseObjectTypes>
	{
	}
}
