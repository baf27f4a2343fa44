/*
 * Maps each BaseObjectTypes value to its UserSearchDefaults, with SearchDefault as the item name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "SearchDefaults", ItemName = "SearchDefault")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class SearchDefaultsDictionary : Dictionary<BaseObjectTypes, UserSearchDefaults>
    {
    }
}
