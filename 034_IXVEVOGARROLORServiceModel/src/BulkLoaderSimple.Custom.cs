/*
 * Carries a single flag saying whether a bulk load runs in the background.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public class BulkLoaderSimple
    {
        [DataMember]
        public bool ProcessInBackground { get; set; }
    }
}
