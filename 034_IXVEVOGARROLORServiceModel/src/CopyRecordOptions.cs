/*
 * Lists which parts of a record are copied, with one boolean per aspect such as access controls,
 * contacts, notes or security, plus a container record number. Each flag is serialized on its own
 * and is false when unset, so only the aspects the caller sets to true are marked.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class CopyRecordOptions
    {
        [DataMember]
        public bool AccessControls { get; set; }

        [DataMember]
        public bool Actions { get; set; }

        [DataMember]
        public bool AlternateContainers { get; set; }

        [DataMember]
        public bool Classification { get; set; }

        [DataMember]
        public bool Contacts { get; set; }

        [DataMember]
        public bool CustomFieldValues { get; set; }

        [DataMember]
        public bool Dates { get; set; }

        [DataMember]
        public bool Disposition { get; set; }

        [DataMember]
        public bool Keywords { get; set; }

        [DataMember]
        public bool Notes { get; set; }

        [DataMember]
        public bool RelatedTo { get; set; }

        [DataMember]
        public bool Schedule { get; set; }

        [DataMember]
        public bool Security { get; set; }

        [DataMember]
        public bool PurgeOldVersionRevisions { get; set; }

        /// <summary>
        /// Kept as a plain long rather than a reference object; it reads 0 when unset.
        /// </summary>
        [DataMember]
        public long ContainerRecord { get; set; }
    }
}
