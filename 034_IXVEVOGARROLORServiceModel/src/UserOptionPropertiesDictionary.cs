/*
 * Groups UserOptionPropertyDefList entries by UserOptionSetIds, serialised as a
 * UserOptionProperties collection of UserOptionProperty items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "UserOptionProperties", ItemName = "UserOptionProperty")]
	[SDKObject]
	public class UserOptionPropertiesDictionary
        : Dictionary<UserOptionSetIds, UserOptionPropertyDefList>
	{

	}
}
