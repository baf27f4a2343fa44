/*
 * Holds one bucket of an aggregation: the raw key, its display form, and how many hits fell under
 * that key.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class AggregateResult
    {
        [DataMember]
        public string KeyValue { get; set; }

        [DataMember]
        public string FormattedKeyValue { get; set; }

        [DataMember]
        public long Count { get; set; }
    }
}
