/*
 * Groups PropertyOrFieldDefList entries by BaseObjectTypes, serialised as a Properties collection
 * whose items are named Property.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "Properties", ItemName = "Property")]
	[SDKObject]
	public class PropertiesDictionary
        : Dictionary<BaseObjectTypes, PropertyOrFieldDefList>
	{
	}
}
