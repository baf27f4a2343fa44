/*
 * Maps each BaseObjectTypes value to a string, using BaseObjectTypeString as both the collection
 * name and the item name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "BaseObjectTypeString", ItemName = "BaseObjectTypeString")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class BaseObjectTypeStringDictionary : Dictionary<BaseObjectTypes, string>
    {
    }
}
