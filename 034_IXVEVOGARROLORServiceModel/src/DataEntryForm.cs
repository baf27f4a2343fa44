/*
 * Describes a data entry form: a version string, whether electronic documents are supported, a
 * titling method that is null when absent, and the array of pages.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class DataEntryForm
    {
        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public bool SupportsElectronicDocs { get; set; }

        [DataMember]
        public TitlingMethods? TitlingMethod { get; set; }

        [DataMember]
        public Page[] Pages { get; set; }
    }
}
