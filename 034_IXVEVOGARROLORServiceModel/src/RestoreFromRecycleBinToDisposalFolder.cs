/*
 * Void request that restores a recycled record into a nominated disposal folder. The constructor
 * presets TrimType to Record.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Restores the record back from the recycle bin and places it in the nominated disposal folder.")]
    [DataContract]
    public class RestoreFromRecycleBinToDisposalFolder : BaseMainObjectMethod, IReturnVoid
    {
        public RestoreFromRecycleBinToDisposalFolder()
        {
        	TrimType = BaseObjectTypes.Record;
        }
        
        /// <summary>
        /// A RecordRef naming the folder. The metadata advertises it as an integer, and it stays
        /// unset when not posted.
        /// </summary>
        [ApiMember(Name = "RestoreFromRecycleBinToDisposalFolderToFolder", DataType = "integer", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "RestoreFromRecycleBinToDisposalFolderToFolder")]
        public RecordRef    ToFolder { get; set; }



        /// <summary>
        /// Read as false when omitted.
        /// </summary>
        [ApiMember(Name = "RestoreFromRecycleBinToDisposalFolderAddNotesEntry", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "RestoreFromRecycleBinToDisposalFolderAddNotesEntry")]
        public 	bool 	AddNotesEntry { get; set; }

    }
}
