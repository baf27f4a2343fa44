/*
 * Maps long keys to string values, serialised as a MainObjectLink collection; each key appears
 * once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "MainObjectLink", ItemName = "MainObjectLink")]
	[SDKObject]
	public class MainObjectLinkDictionary
        : Dictionary<long, string>
	{
	}
}
