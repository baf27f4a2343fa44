/*
 * Maps each UserPermissions value to a bool, serialised as a Permissions collection of Permission
 * items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
	[CollectionDataContract(Name = "Permissions", ItemName = "Permission")]
	[SDKObject]
	public class PermissionsDictionary
        : Dictionary<UserPermissions, bool>
	{
	}
}
