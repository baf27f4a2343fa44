/*
 * Declares two dictionaries keyed by XdmsSystem. XdmsSystemsDictionary maps each system to a bool,
 * and XdmsSystemDateTimeDictionary maps each system to a TrimDateTime; each has its own collection
 * and item names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [CollectionDataContract(Name = "XdmsSystems", ItemName = "XdmsSystem")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class XdmsSystemsDictionary : Dictionary<XdmsSystem, bool>
    {
    }
    [CollectionDataContract(Name = "XdmsSystemDateTime", ItemName = "XdmsSystemDateTime")]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class XdmsSystemDateTimeDictionary : Dictionary<XdmsSystem, TrimDateTime>
    {
    }
}
