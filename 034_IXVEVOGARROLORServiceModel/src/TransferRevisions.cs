/*
 * Void request on a record that names the electronic store its old document revisions move to. The
 * constructor presets TrimType to Record.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Transfers all old revisions of the electronic document attached to this record from their current storage location to a new electronic store.")]
    [DataContract]
    public class TransferRevisions : BaseMainObjectMethod, IReturnVoid
    {
        public TransferRevisions()
        {
        	TrimType = BaseObjectTypes.Record;
        }
        
        /// <summary>
        /// An ElectronicStoreRef that the metadata advertises as an integer. It stays unset when
        /// omitted.
        /// </summary>
        [ApiMember(Name = "TransferRevisionsNewDocumentStore", DataType = "integer", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "TransferRevisionsNewDocumentStore")]
        public ElectronicStoreRef    NewDocumentStore { get; set; }

    }
}
