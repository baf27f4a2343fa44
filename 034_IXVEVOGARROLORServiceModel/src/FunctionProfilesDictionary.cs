/*
 * Maps string keys to TrimAccessControlFunction entries, serialised as a FunctionProfiles
 * collection of FunctionProfile items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "FunctionProfiles", ItemName = "FunctionProfile")]
	[SDKObject]
	public class FunctionProfilesDictionary
        : Dictionary<string, TrimAccessControlFunction>
	{
	}
}
