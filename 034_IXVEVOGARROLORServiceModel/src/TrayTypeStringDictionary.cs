/*
 * Maps each TrayType to a string, using TrayTypeString as both the collection name and the item
 * name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "TrayTypeString", ItemName = "TrayTypeString")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class TrayTypeStringDictionary : Dictionary<TrayType, string>
    {
    }
}
