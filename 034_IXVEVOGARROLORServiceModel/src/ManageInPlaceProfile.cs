/*
 * Describes a file item by its location string, its size in bytes, its extension, and its
 * last-modified TrimDateTime, each kept as a plain serialized property.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class ManageInPlaceProfile
    {
        [DataMember]
        public string ItemLocation { get; set; }

        [DataMember]
        public long ItemBytes { get; set; }

        [DataMember]
        public string ItemExtension { get; set; }

        [DataMember]
        public TrimDateTime ItemDateModified { get; set; }

    }
}
