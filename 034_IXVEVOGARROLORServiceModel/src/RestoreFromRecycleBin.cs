/*
 * Void request that restores a record from the recycle bin. The constructor presets TrimType to
 * Record.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Restores the record back from the recycle bin. The record will be restored to the state it was in prior to being placed in the recycle bin.")]
    [DataContract]
    public class RestoreFromRecycleBin : BaseMainObjectMethod, IReturnVoid
    {
        public RestoreFromRecycleBin()
        {
        	TrimType = BaseObjectTypes.Record;
        }
        
        /// <summary>
        /// Optional, and false when omitted. The wire name is "RestoreFromRecycleBinAddNotesEntry".
        /// </summary>
        [ApiMember(Name = "RestoreFromRecycleBinAddNotesEntry", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "RestoreFromRecycleBinAddNotesEntry")]
        public 	bool 	AddNotesEntry { get; set; }

    }
}
