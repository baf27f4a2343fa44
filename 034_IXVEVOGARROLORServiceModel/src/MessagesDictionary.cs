/*
 * Maps string keys to string values, serialised as Messages with Message items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "Messages", ItemName = "Message")]
	[SDKObject]
	public class MessagesDictionary
        : Dictionary<string, string>
	{
	}
}
