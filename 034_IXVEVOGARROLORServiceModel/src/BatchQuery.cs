/*
 * Carries one query of a batch: the search string q, a filter, and fromSearch, each serialized
 * under its exact lowercase name.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class BatchQuery
    {
        [DataMember]
        public string q { get; set; }

        [DataMember]
        public string filter { get; set; }

        [DataMember]
        public long fromSearch { get; set; }
    }
}
