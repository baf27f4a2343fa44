/*
 * Wraps an aggregation result: the key count, the total hits, how many keys were removed, and the
 * array of AggregateResult buckets, each with its own count.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class Aggregation
    {
        [DataMember]
        public long KeyCount { get; set; }

        [DataMember]
        public long TotalHits { get; set; }

        [DataMember]
        public long RemovedKeyCount { get; set; }

        [DataMember]
        public AggregateResult[] Results { get; set; }

    }
}
