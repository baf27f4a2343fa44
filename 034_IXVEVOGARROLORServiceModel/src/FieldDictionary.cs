/*
 * Maps string keys to ITrimProperty values, serialised as a Field collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "Field", ItemName = "Field")]
	[SDKObject]
	public class FieldDictionary
        : Dictionary<string, ITrimProperty>
	{
	}
}
